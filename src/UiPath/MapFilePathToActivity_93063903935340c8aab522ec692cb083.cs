/*
 * Maps a workflow path to a new activity instance, and only an exact match of Main.xaml returns
 * one.
 */
#pragma warning disable
using System;

namespace UiPath
{
    public static class MapFilePathToActivity_93063903935340c8aab522ec692cb083
    {
        public static System.Activities.Activity MapFilePathToActivity(string relativePath)
        {
            if (relativePath == "Main.xaml")
                return (System.Activities.Activity)System.Activator.CreateInstance("Project2_Main", "Project2.Main").Unwrap();
            return null;
        }
    }
}
