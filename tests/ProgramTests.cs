/*
 * Invokes the Program assembly's entry point and checks its console output: the slide count of a
 * generated three-slide .pptx, a message naming a missing file, and nothing without arguments.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using Xunit;

public class ProgramTests
{
    static string Run(params string[] args)
    {
        var output = new StringWriter();
        // Redirection is process-wide and never undone here.
        Console.SetOut(output);
        Assembly.Load("Program").EntryPoint.Invoke(null, new object[] { args });
        return output.ToString();
    }

    [Fact]
    public void PrintsSlideCount()
    {
        var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pptx");
        using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
        using (var writer = new StreamWriter(zip.CreateEntry("ppt/presentation.xml").Open()))
            writer.Write("<p:presentation xmlns:p=\"http://schemas.openxmlformats.org/presentationml/2006/main\"><p:sldIdLst><p:sldId/><p:sldId/><p:sldId/></p:sldIdLst></p:presentation>");
        // Exact match: output must be "3" alone, with no trailing newline.
        Assert.Equal("3", Run(path));
    }

    [Fact]
    public void PrintsMessageForMissingFile() => Assert.Contains("missing.pptx", Run("missing.pptx"));

    [Fact]
    public void PrintsNothingWithoutArgument() => Assert.Equal("", Run());
}
