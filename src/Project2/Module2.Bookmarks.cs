using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace Project2
{
    static partial class Module2
    {
        // Fills the Word template at fileTemplatePath and saves the filled document at dodFile.path:
        // every bookmark named like a property of Bookmarks whose value is not null gets that text.
        public static void setBookmarks(DODFile dodFile, string fileTemplatePath)
        {
            File.Copy(fileTemplatePath, dodFile.path, true);
            using (var document = WordprocessingDocument.Open(dodFile.path, true))
            {
                var body = document.MainDocumentPart.Document.Body;
                foreach (var property in typeof(Bookmarks).GetProperties())
                {
                    var value = dodFile.value == null ? null : (string)property.GetValue(dodFile.value);
                    if (value == null)
                        continue;
                    foreach (var start in body.Descendants<BookmarkStart>().Where(b => b.Name == property.Name).ToList())
                        setBookmarkText(body, start, value);
                }
                document.MainDocumentPart.Document.Save();
            }
        }

        // Puts text in place of the runs between a bookmark's start and its end.
        private static void setBookmarkText(Body body, BookmarkStart start, string text)
        {
            var runs = new List<Run>();
            bool inside = false;
            foreach (var element in body.Descendants().ToList())
            {
                if (element == start)
                    inside = true;
                else if (element is BookmarkEnd end && end.Id == start.Id)
                    break;
                else if (inside && element is Run run)
                    runs.Add(run);
            }
            if (runs.Count == 0)
            {
                start.InsertAfterSelf(new Run(new Text(text) { Space = SpaceProcessingModeValues.Preserve }));
                return;
            }
            runs[0].RemoveAllChildren<Text>();
            runs[0].AppendChild(new Text(text) { Space = SpaceProcessingModeValues.Preserve });
            foreach (var run in runs.Skip(1))
                run.Remove();
        }
    }
}
