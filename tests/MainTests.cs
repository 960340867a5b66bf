/*
 * xUnit tests drive the form in code, without showing it, through its internal fields and methods,
 * with files placed in fresh temporary folders. They cover the title and empty start, code
 * padding, a save and reopen round trip, export naming and sheets, and the log writer.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ExportToRCOI_IKT;
using ExportToRCOI_IKT.Domain.Entities;
using Xunit;

public class MainTests
{
    static string TempFolder()
    {
        // A random name gives each test its own folder; folders are not deleted afterwards.
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        return folder;
    }

    [Fact]
    public void NewWindowShowsVersionAndEmptyPackage()
    {
        Main main = new Main();
        Assert.Contains(new Vertion.Ver().GetVertion(), main.Text);
        Assert.Empty(main.package.Tasks);
    }

    [Fact]
    public void CodesArePadded()
    {
        FormattingData data = new FormattingData();
        // AudPpe pads to four digits; longer or empty input is returned unchanged.
        Assert.Equal(new[] { "0007", "0012", "0123", "", "12345" }, new[] { "7", "12", "123", "", "12345" }.Select(data.AudPpe));
        NormalizationKim kim = new NormalizationKim();
        // Normalization drops the space in '4 5' and pads to seven digits; eight digits stay as
        // they are.
        Assert.Equal(new[] { "0000045", "1234567", "12345678", "" }, new[] { "4 5", "1234567", "12345678", "" }.Select(kim.Normalization));
    }

    [Fact]
    public void SavedPackageOpensAgain()
    {
        string path = Path.Combine(TempFolder(), "p.xml");
        Main main = new Main();
        main.tbRegion.Text = "77";
        main.tbPPE.Text = "0012";
        main.tbPackageName.Text = "Пакет";
        main.package.Tasks.Add(new XmlTask { TaskNum = "0000001", EnableFile1 = true });
        main.package.Tasks.Add(new XmlTask { TaskNum = "0000002" });
        // False from SavePackage and OpenPackage means success.
        Assert.False(main.SavePackage(path));

        Main opened = new Main();
        Assert.False(opened.OpenPackage(path));
        Assert.Equal(new[] { "77", "0012", "Пакет" }, new[] { opened.tbRegion.Text, opened.tbPPE.Text, opened.tbPackageName.Text });
        Assert.Equal(new[] { "0000001", "0000002" }, opened.package.Tasks.Select(t => t.TaskNum));
        Assert.True(opened.package.Tasks[0].EnableFile1);

        // A well-formed XML file that is not a package must be refused while leaving the package
        // object and the text boxes as they were.
        File.WriteAllText(path, "<Other />");
        McyPackage before = opened.package;
        Assert.True(opened.OpenPackage(path));
        Assert.Same(before, opened.package);
        Assert.Equal("77", opened.tbRegion.Text);
    }

    [Fact]
    public void ExportCopiesFilesAndListsSheets()
    {
        string source = TempFolder(), target = TempFolder();
        File.WriteAllText(Path.Combine(source, "a.png"), "1");
        File.WriteAllText(Path.Combine(source, "b.jpg"), "2");
        Main main = new Main();
        main.tbPackageName.Text = "Пакет";
        List<XmlTask> tasks = main.package.Tasks;
        // Task 1 has both files; task 2 lacks its first file; task 3 is empty, so its flag is
        // ignored; tasks 4 to 16 have no files, giving 16 tasks and two sheets.
        tasks.Add(new XmlTask { TaskNum = "0000001", EnableFile1 = true, FileOld1 = Path.Combine(source, "a.png"), EnableFile202 = true, FileOld2 = Path.Combine(source, "b.jpg") });
        tasks.Add(new XmlTask { TaskNum = "0000002", EnableFile1 = true, FileOld1 = Path.Combine(source, "missing.png"), EnableFile201 = true, FileOld2 = Path.Combine(source, "b.jpg") });
        tasks.Add(new XmlTask { TaskNum = "0000003", EmptyTask = true, EnableFile1 = true });
        for (int i = 4; i <= 16; i++) tasks.Add(new XmlTask { TaskNum = i.ToString("0000000") });

        Assert.False(main.Export(target));

        Assert.Equal("1", File.ReadAllText(Path.Combine(target, "0000001_1.png")));
        Assert.Equal("2", File.ReadAllText(Path.Combine(target, "0000001_202.jpg")));
        Assert.True(tasks[0].Added && !tasks[0].failureFile1 && !tasks[0].failureFile2);
        Assert.True(tasks[1].failureFile1 && !tasks[1].failureFile2);
        // The second file is still copied after the first one failed.
        Assert.True(File.Exists(Path.Combine(target, "0000002_201.jpg")));
        Assert.False(tasks[1].Added);
        Assert.True(tasks[2].Added);
        Assert.Null(tasks[2].FileNew1);
        string[] listing = File.ReadAllLines(Path.Combine(target, "Пакет.txt"));
        Assert.Equal(new[] { "Лист 1 из 2", "0000001\t0000001_1.png\t0000001_202.jpg" }, listing.Take(2));
        Assert.Equal(new[] { "Лист 2 из 2", "0000016\t\t" }, listing.Skip(16));
        Assert.True(File.Exists(Path.Combine(target, "Пакет.xml")));
    }

    [Fact]
    public void LogAppendsLine()
    {
        string folder = TempFolder();
        // Two calls must give two lines in log.log, the last ending with a tab and the message.
        log.WriteLog("первая", folder);
        log.WriteLog("вторая", folder);
        string[] lines = File.ReadAllLines(Path.Combine(folder, "log.log"));
        Assert.Equal(2, lines.Length);
        Assert.EndsWith("\tвторая", lines[1]);
    }
}
