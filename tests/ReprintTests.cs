/*
 * Exercises the reprint screens end to end: a screen is built as a plugin for a logged-in clerk,
 * the keyed-in code and number are looked up on the server with 90239, and the reply's data goes
 * to the screen's own GetData, which stores and shows it. GetFpXX must then read the invoice back
 * from the local tables, while unknown or void numbers must leave nothing saved. A separate test
 * shifts item 50 in xml/printSetting.xml and compares the dark-pixel bounds drawn by printManager
 * before and after, restoring the shared file in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.print;
using Brivonor.Entity;
using Xunit;

/// <summary>
/// The reprint screens (补打, UserControlBdxsbdctyfp, UserControlBdjckdlyfp, UserControlBdTempBxyfp, UserControlBdysyfp): an invoice kept only on the server is fetched with
/// 90239, saved locally by the screen's own GetData through BdBIZ and shown from the local copy;
/// and the printing of an invoice at the offsets of xml/printSetting.xml.
/// </summary>
[Collection("program")]
public class ReprintTests
{
    /// <summary>
    /// Each row gives a clerk, the screen, the code and number, the private field holding the
    /// loaded invoice, and a label with its expected value; the temporary insurance screen keeps
    /// its invoice in zhtyfp.
    /// </summary>
    [Theory]
    [InlineData("500101000000001", "UserControlBdxsbdctyfp", "150010920001", "00000150", "invoice", "lblFKFMC", "张三")]
    [InlineData("500101000000001", "UserControlBdjckdlyfp", "150010950001", "00000101", "invoice", "lblwmhth", "HT2024-0101")]
    [InlineData("500101000000201", "UserControlBdTempBxyfp", "150010950201", "00000102", "zhtyfp", "lblfksy", "保险代理手续费")]
    [InlineData("500101000000301", "UserControlBdysyfp", "150010950301", "00000103", "invoice", "lbltdh", "COSU1234567")]
    public void An_invoice_only_on_the_server_is_fetched_saved_locally_and_shown(string clerk, string screen, string fpdm, string fphm, string invoiceField, string label, string value)
    {
        ClassUserInfo user = ProgramFolder.Login(clerk, "123456");
        UserControl uc = Screen(user, screen, fpdm, fphm);

        // GetFpXX finds no local copy yet, so the invoice field stays null; the invoice therefore
        // starts only on the server.
        MessageTests.Call(uc, "GetFpXX");
        Assert.Null(MessageTests.Field<object>(uc, invoiceField));

        // Answering collects the messages the screen shows, so an empty list means GetData
        // accepted the reply silently.
        Assert.Empty(RedLetterTests.Answering(() => Download(user, uc)));

        Assert.Equal(value, MessageTests.Field<Label>(uc, label).Text);
        // Blanking the label forces the next GetFpXX to refill it from the local tables instead of
        // leaving the downloaded text in place.
        MessageTests.Field<Label>(uc, label).Text = "";
        MessageTests.Call(uc, "GetFpXX");
        Assert.Equal(value, MessageTests.Field<Label>(uc, label).Text);
        Assert.NotNull(MessageTests.Field<object>(uc, invoiceField));
        // Only the first row's code, 150010920001, is listed through GetAllFphm_bdcja; column 0
        // holds the invoice number.
        DataTable numbers = fpdm == "150010920001" ? BdBIZ.GetAllFphm_bdcja(fpdm, user.Kpy_ccode, user.Nsrbm) : BdBIZ.GetAllFphm(fpdm, user.Kpy_ccode, user.Nsrbm);
        Assert.Contains(fphm, numbers.Rows.Cast<DataRow>().Select(r => r[0].ToString()));

        // An unknown number must bring a message naming it, clear the label and empty every
        // ListView field, so nothing of the previous invoice stays on screen.
        MessageTests.Field<ComboBox>(uc, "cboKphm").Text = "00000199";
        Assert.Contains(RedLetterTests.Answering(() => Download(user, uc)), m => m.Contains("00000199"));
        Assert.Equal("", MessageTests.Field<Label>(uc, label).Text);
        Assert.All(uc.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Select(f => f.GetValue(uc)).OfType<ListView>(), l => Assert.Empty(l.Items));
    }

    /// <summary>The reprint screen as the menu opens it, with the code and number keyed in.</summary>
    private static UserControl Screen(ClassUserInfo user, string screen, string fpdm, string fphm)
    {
        // The code and number go into the combo boxes that both the lookup and GetFpXX read.
        UserControl uc = ProgramFolder.Plugin(screen, user);
        MessageTests.Field<ComboBox>(uc, "cboKpdm").Text = fpdm;
        MessageTests.Field<ComboBox>(uc, "cboKphm").Text = fphm;
        return uc;
    }

    /// <summary>The reprint screens' look-up of an invoice on the server (90239), as they send it.</summary>
    internal static BussStruct Lookup(ClassUserInfo user, string fpdm, string fphm)
    {
        return ProgramFolder.Send(user, "90239", new[] { "as_userid", user.Kpy_ccode }, new[] { "as_fpdm", fpdm }, new[] { "as_fphm", fphm },
            new[] { "as_getinfo", "1" });
    }

    /// <summary>The screen's download of the keyed-in invoice from the server (90239), read by its own GetData.</summary>
    private static void Download(ClassUserInfo user, UserControl uc)
    {
        // The lookup reads code and number back from the combo boxes, so whatever is keyed in is
        // what gets requested. Even an unknown number is expected to get an ok reply; reporting it
        // is left to GetData.
        BussStruct reply = Lookup(user, MessageTests.Field<ComboBox>(uc, "cboKpdm").Text, MessageTests.Field<ComboBox>(uc, "cboKphm").Text);
        Assert.Equal("ok", reply.retmsg);
        MessageTests.Call(uc, "GetData", reply.data, "1");
    }

    /// <summary>Brings an invoice kept only on the server into the local tables through its reprint screen.</summary>
    internal static void Download(ClassUserInfo user, string screen, string fpdm, string fphm)
    {
        // Seeds the local tables for other tests; any message shown fails it.
        Assert.Empty(RedLetterTests.Answering(() => Download(user, Screen(user, screen, fpdm, fphm))));
    }

    [Fact]
    public void An_unknown_or_void_invoice_is_not_saved_and_the_screen_shows_why()
    {
        ClassUserInfo user = ProgramFolder.Login("500101000000201", "123456");

        // Both downloads share one Answering, so the void number's message comes first and the
        // unknown number's second.
        List<string> shown = RedLetterTests.Answering(() =>
        {
            Download(user, Screen(user, "UserControlBdTempBxyfp", "150010950201", "00000111"));
            Download(user, Screen(user, "UserControlBdTempBxyfp", "150010950201", "00000199"));
        });

        Assert.Equal("该发票已作废,不能补打!", shown[0]);
        Assert.Contains("00000199", shown[1]);
        // A refused download must not leave either number among the locally stored numbers for
        // this code.
        Assert.Empty(BdBIZ.GetAllFphm("150010950201", user.Kpy_ccode, user.Nsrbm).Rows.Cast<DataRow>().Where(r => r[0].ToString() == "00000111" || r[0].ToString() == "00000199"));
    }

    [Fact]
    public void The_invoice_is_drawn_at_the_offsets_of_printSetting_xml()
    {
        InvoiceModelImp_jckdly fp = new InvoiceModelImp_jckdly
        {
            Fpdm = "150010950001", Fphm = "00000101", Kprq = "2024-05-12", Hyfl = "[190040]进出口代理业", Fkfmc = "示例贸易有限公司",
            Wmhth = "HT2024-0101", Dhka = "上海港", Jgtk = "FOB", Ysfs = "海运", Hjdx = "叁仟元整", Hjxx = "3000.00", Bz = "", Skdw = "示例",
            Jbr = "李四", Kpr = "主管员", Pmxx = new List<Pmxx> { new Pmxx { Pmmc = "代理进口服务费", Je = 3000, Jsxm = "代垫运费", EXTPROP1 = 1200 } }
        };
        // The original text is kept so the finally block can restore the shared settings file.
        string setting = File.ReadAllText("xml/printSetting.xml");
        try
        {
            Rectangle before = Ink(fp);
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.LoadXml(setting);
            // Item 50's left and top grow by 40 and 25, e.g. a left of 100 becomes 140; the whole
            // drawing must then move by exactly that, keeping its size.
            foreach (string[] move in new[] { new[] { "left", "40" }, new[] { "top", "25" } })
            {
                System.Xml.XmlNode n = doc.SelectSingleNode("//item[@id='50']/" + move[0]);
                n.InnerText = (int.Parse(n.InnerText) + int.Parse(move[1])).ToString();
            }
            doc.Save("xml/printSetting.xml");
            Rectangle after = Ink(fp);

            // A blank page would make both rectangles empty and the equality pass vacuously.
            Assert.False(before.IsEmpty);
            Assert.Equal(new Rectangle(before.X + 40, before.Y + 25, before.Width, before.Height), after);
        }
        finally
        {
            // Restoring here keeps a failed assertion from leaving shifted offsets for later
            // tests.
            File.WriteAllText("xml/printSetting.xml", setting);
        }
    }

    /// <summary>The bounds of what printManager draws of the invoice on a white page.</summary>
    private static Rectangle Ink(InvoiceAbstract invoice)
    {
        // Ink outside the 1000 by 800 bitmap is lost, so the bounds only cover what lands on it.
        using (Bitmap page = new Bitmap(1000, 800))
        {
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                PrintDocument doc = new PrintDocument();
                PrintService.printManager(invoice, PrinterFactory.getPrintName(doc), new PrintPageEventArgs(g, Rectangle.Empty, Rectangle.Empty, null), doc);
            }
            int left = page.Width, top = page.Height, right = -1, bottom = -1;
            for (int y = 0; y < page.Height; y++)
            {
                for (int x = 0; x < page.Width; x++)
                {
                    // Pixels with brightness under 0.5 count as ink; the cleared white background
                    // has brightness 1.
                    if (page.GetPixel(x, y).GetBrightness() < 0.5)
                    {
                        left = Math.Min(left, x); right = Math.Max(right, x); top = Math.Min(top, y); bottom = Math.Max(bottom, y);
                    }
                }
            }
            // right stays -1 when nothing was dark, giving Rectangle.Empty; otherwise right and
            // bottom are inclusive, so ink on columns 10 to 19 gives width 10.
            return right < 0 ? Rectangle.Empty : Rectangle.FromLTRB(left, top, right + 1, bottom + 1);
        }
    }
}
