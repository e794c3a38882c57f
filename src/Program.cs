using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using System;

namespace ConsoleApplication2
{
    class Program
    {
        static void Main(string[] args)
        {
            // With no arguments nothing is printed and no PowerPoint instance is started.
            if (args.Length >= 1)
            {
                try
                {
                    // Create PowerPoint application
                    Microsoft.Office.Interop.PowerPoint.Application pptApplication = new Microsoft.Office.Interop.PowerPoint.Application();

                    // Load Powerpoint Doc with File Path
                    string sourceFilePath = args[0];
                    // Arguments are ReadOnly true, Untitled false, WithWindow false, so the file
                    // opens without a window and cannot be saved over. If the path is missing or
                    // unreadable, Open throws and the catch prints the message.
                    Presentation pptPresentation = pptApplication.Presentations.Open(sourceFilePath,MsoTriState.msoTrue, MsoTriState.msoFalse, MsoTriState.msoFalse);

                    // Get slides count
                    int ppSlideCount = pptPresentation.Slides.Count;

                    // Write slides count to console output
                    Console.Write(ppSlideCount);

                    // Close PPT Document
                    pptPresentation.Close();

                    // Exit PowerPoint application.
                    pptApplication.Quit();
                }
                catch (Exception ex)
                {
                    // Only the message is written, with no newline, matching the bare count on
                    // success.
                    Console.Write(ex.Message);
                }
            }
        }
    }
}
