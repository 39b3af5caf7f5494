/*
 * Runs the DOD opener as a separate process on a Word template and checks the result with the Open
 * XML SDK. The test builds a template with three bookmarks and writes a JSON request naming the
 * output path, the template and values for two bookmarks. It then starts the opener with the JSON
 * path. Afterwards it expects the JSON file gone, the two named bookmarks filled in the output,
 * the third left as in the template, and the template itself unchanged.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Xunit;

namespace Tools.Tests
{
    public class DodOpenerTests
    {
        /// <summary>
        /// A fresh temporary folder for each test instance keeps files from different tests apart.
        /// </summary>
        private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "dod-" + Guid.NewGuid().ToString("N"))).FullName;

        // Starts the DOD opener as its start command does: mono DodOpener.exe [file].
        private static int RunOpener(params string[] args)
        {
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DodOpener.exe");
            // The executable path and each argument are wrapped in double quotes, so paths with
            // spaces stay one argument.
            var start = new ProcessStartInfo("mono", string.Join(" ", new[] { "\"" + exe + "\"" }.Concat(args.Select(a => "\"" + a + "\""))))
            { UseShellExecute = false, RedirectStandardError = true };
            using (var process = Process.Start(start))
            {
                // Reading standard error to the end before waiting keeps the child from blocking
                // on a full error pipe. The text becomes the failure message when the exit code is
                // not 0.
                var error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                Assert.True(process.ExitCode == 0, error);
                return process.ExitCode;
            }
        }

        private static Paragraph BookmarkedParagraph(string name, int id, string text)
        {
            // Puts a label run before the bookmark and the placeholder text inside it, with start
            // and end sharing one id.
            return new Paragraph(new Run(new Text(name + ": ")),
                new BookmarkStart { Name = name, Id = id.ToString() },
                new Run(new Text(text)),
                new BookmarkEnd { Id = id.ToString() });
        }

        private static string BookmarkText(Body body, string name)
        {
            var start = body.Descendants<BookmarkStart>().Single(b => b.Name == name);
            // Concatenates the text of the siblings after the bookmark start up to its end. This
            // finds the content only when start and end share a parent, as BookmarkedParagraph
            // builds them.
            return string.Concat(start.ElementsAfter().TakeWhile(e => !(e is BookmarkEnd)).SelectMany(e => e.Descendants<Text>()).Select(t => t.Text));
        }

        [Fact]
        public void FillsTheTemplatesBookmarksAndDeletesTheInputFile()
        {
            var template = Path.Combine(dir, "template.docx");
            using (var doc = WordprocessingDocument.Create(template, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                doc.AddMainDocumentPart().Document = new Document(new Body(
                    BookmarkedParagraph("k__ime", 1, "NAME"),
                    BookmarkedParagraph("k__grad", 2, "CITY"),
                    BookmarkedParagraph("p__naziv", 3, "TITLE")));
            }
            var output = Path.Combine(dir, "filled.docx");
            var json = Path.Combine(dir, "dod.json");
            File.WriteAllText(json, "{\"type\":\"doc\",\"path\":\"" + output + "\",\"fileTemplatePath\":\"" + template +
                "\",\"value\":{\"k__ime\":\"Ana\",\"k__grad\":\"Zagreb\"}}");

            RunOpener(json);

            Assert.False(File.Exists(json));
            using (var doc = WordprocessingDocument.Open(output, false))
            {
                var body = doc.MainDocumentPart.Document.Body;
                Assert.Equal("Ana", BookmarkText(body, "k__ime"));
                Assert.Equal("Zagreb", BookmarkText(body, "k__grad"));
                Assert.Equal("TITLE", BookmarkText(body, "p__naziv"));
            }
            // Reopening the template shows the opener wrote its changes only to the output file.
            Assert.Equal("NAME", BookmarkText(WordprocessingDocument.Open(template, false).MainDocumentPart.Document.Body, "k__ime"));
        }

        [Fact]
        public void WithoutAnArgumentItDoesNothing()
        {
            File.WriteAllText(Path.Combine(dir, "keep.json"), "{}");
            // With no argument the opener exits with 0 and leaves the folder's JSON file in place.
            Assert.Equal(0, RunOpener());
            Assert.True(File.Exists(Path.Combine(dir, "keep.json")));
        }
    }
}
