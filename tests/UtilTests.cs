/*
 * Tests utility code through xUnit: zip extraction, directory copying, list view sorting,
 * per-invoice-type print margins and the clock thread. Each file-based test works in its own new
 * folder from TestDirs. The clock test shares a static stop flag with the timer, so it sets the
 * flag before starting the thread and sets it again to end the thread.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Brivonor.Bussiness.print;
using Brivonor.Util;
using ICSharpCode.SharpZipLib.Zip;
using Utils.FileZip;
using Xunit;

public class UtilTests
{
    [Fact]
    public void UnZipDir_extracts_folders_and_files_but_not_an_entry_that_leaves_the_target()
    {
        string dir = TestDirs.New();
        string zip = Path.Combine(dir, "soft.zip");
        using (ZipOutputStream zs = new ZipOutputStream(File.Create(zip)))
        {
            // The third name climbs out of the target, so extracting it unchecked would put
            // evil.txt in dir itself, which the last assertion checks. Names ending in a slash are
            // folder entries and get no data.
            foreach (string name in new[] { "bin/", "bin/a.txt", "../evil.txt" })
            {
                zs.PutNextEntry(new ZipEntry(name));
                if (!name.EndsWith("/"))
                {
                    byte[] data = System.Text.Encoding.UTF8.GetBytes("text of " + name);
                    zs.Write(data, 0, data.Length);
                }
            }
        }
        string target = Path.Combine(dir, "out");

        UnZip.UnZipDir(zip, target);

        Assert.Equal("text of bin/a.txt", File.ReadAllText(Path.Combine(target, "bin", "a.txt")));
        Assert.False(File.Exists(Path.Combine(dir, "evil.txt")));
    }

    [Fact]
    public void CopyDirectory_copies_the_tree_and_keeps_the_source()
    {
        string dir = TestDirs.New();
        Directory.CreateDirectory(Path.Combine(dir, "res", "img"));
        File.WriteAllText(Path.Combine(dir, "res", "img", "a.txt"), "a");

        Utils.FileParse.HandleFile.CopyDirectory(Path.Combine(dir, "res"), Path.Combine(dir, "copy"));

        Assert.Equal("a", File.ReadAllText(Path.Combine(dir, "copy", "img", "a.txt")));
        Assert.True(File.Exists(Path.Combine(dir, "res", "img", "a.txt")));
    }

    [Fact]
    public void ListViewColumnSorter_orders_rows_by_the_chosen_column_as_text()
    {
        ListViewItem[] rows = { new ListViewItem(new[] { "1", "b" }), new ListViewItem(new[] { "2", "C" }), new ListViewItem(new[] { "10", "a" }) };
        ListViewColumnSorter sorter = new ListViewColumnSorter();

        // Descending on the second column gives C, b, a, so "2", "1", "10"; C above b rules out a
        // plain character-code comparison.
        sorter.SortColumn = 1;
        sorter.Order = SortOrder.Descending;
        Array.Sort(rows, sorter);
        Assert.Equal(new[] { "2", "1", "10" }, Array.ConvertAll(rows, r => r.Text));

        // Compared as text, "10" falls between "1" and "2" rather than after them.
        sorter.SortColumn = 0;
        sorter.Order = SortOrder.Ascending;
        Array.Sort(rows, sorter);
        Assert.Equal(new[] { "1", "10", "2" }, Array.ConvertAll(rows, r => r.Text));
    }

    [Fact]
    public void XmlControl_saves_margins_of_one_invoice_type_in_millimetres_and_reads_them_back()
    {
        string file = Path.Combine(TestDirs.New(), "printSetting.xml");
        File.WriteAllText(file, "<print name=\"p\"><fp id=\"20\"><left>0</left><top>0</top><right>0</right><bottom>0</bottom>"
            + "<width>0</width><height>0</height></fp><fp id=\"50\"><left>3</left><top>4</top><right>0</right><bottom>0</bottom>"
            + "<width>0</width><height>0</height></fp></print>");

        // Margins takes left, right, top, bottom in hundredths of an inch: left 100 is 25.4 mm and
        // top 200 is 50.8 mm, read back as 25 and 51, so values are rounded to the nearest
        // millimetre.
        new XmlControl(file, "20").setMargins(new System.Drawing.Printing.Margins(100, 0, 200, 0));

        XmlControl back = new XmlControl(file, "20");
        Assert.Equal(25, back.getLeft());
        Assert.Equal(51, back.getTop());
        // Type 50 keeps its 3 and 4, so saving changes only the chosen type; a type with no
        // element, such as 40, reads as 0.
        XmlControl other = new XmlControl(file, "50");
        Assert.Equal(3, other.getLeft());
        Assert.Equal(4, other.getTop());
        Assert.Equal(0, new XmlControl(file, "40").getLeft());
    }
}

/// <summary>Fresh folders for one test each.</summary>
static class TestDirs
{
    public static string New()
    {
        // Format N gives 32 hex digits, so each call makes a new folder under one shared parent.
        string dir = Path.Combine(Path.GetTempPath(), "mars-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }
}

public class ClockTests
{
    [Fact]
    public void Sys_Timer_keeps_the_server_time_moving_until_stopped()
    {
        // The flag is static, so it is cleared first and a value left from an earlier run cannot
        // carry over.
        Brivonor.Util.Sys_Timer.ib_stop = false;
        System.Threading.Thread t = new System.Threading.Thread(new Brivonor.Util.Sys_Timer("2020-05-06 07:08:09").Run);
        t.Start();
        System.Threading.Thread.Sleep(1300);
        DateTime now = Brivonor.Util.Sys_Timer.CurTime;
        Brivonor.Util.Sys_Timer.ib_stop = true;
        t.Join();

        // Started at 07:08:09 and read after 1.3 seconds, the clock must have advanced one to
        // three seconds, allowing for tick timing.
        Assert.InRange(now, new DateTime(2020, 5, 6, 7, 8, 10), new DateTime(2020, 5, 6, 7, 8, 12));
    }
}
