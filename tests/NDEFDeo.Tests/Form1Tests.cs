/*
 * Drives Form1 the way a user would, by finding controls by name, typing text, checking radio
 * buttons and clicking buttons, then checks the form's record list and log against the records
 * held by the form's own MIREVIKNDEF object. That object is taken from a private field by
 * reflection, and Held formats each held record so one string comparison covers all its parts.
 * Several tests add records, write them to the tag, clear, then read back, so within a test the
 * order of clicks matters.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using NDEFDeo;
using Xunit;

// One class, so that no two tests share the reader's library and its tag at once.
public class Form1Tests : IDisposable
{
    readonly Form1 form = new Form1();
    readonly MIREVIKNDEF ndef;

    public Form1Tests()
    {
        // GetField returns null if the field is renamed, and the test then fails here with a
        // NullReferenceException.
        ndef = (MIREVIKNDEF)typeof(Form1).GetField("ndef", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        // PerformClick only acts on a button that can be selected, so the form has to be visible.
        form.Show();
    }

    public void Dispose()
    {
        form.Dispose();
    }

    T Get<T>(string name) where T : Control
    {
        // Find searches nested containers such as tab pages; Single throws when the name is
        // missing or used twice.
        return (T)form.Controls.Find(name, true).Single();
    }

    void Set(string name, string text)
    {
        Get<Control>(name).Text = text;
    }

    void Check(string name)
    {
        Get<RadioButton>(name).Checked = true;
    }

    // Brings the button's tab to the front, as a user does, then clicks it.
    void Click(string name)
    {
        Button button = Get<Button>(name);
        // Buttons on a tab that is not selected are not visible, so PerformClick would do nothing
        // without this switch.
        if (button.Parent is TabPage page)
        {
            ((TabControl)page.Parent).SelectedTab = page;
        }
        button.PerformClick();
    }

    string[] List()
    {
        return Get<ListBox>("lstNDEF").Items.Cast<string>().ToArray();
    }

    string Log()
    {
        return Get<TextBox>("edtlog").Text;
    }

    // The held record as MIREVIKNDEF gives it back: TNF, code, type and payload.
    string Held(int index)
    {
        byte tnf, uri;
        string type, payload;
        // Fails the test outright when no record exists at the index.
        Assert.True(ndef.GetRecordEx(index, out tnf, out uri, out type, out payload));
        return String.Format("{0}|{1}|{2}|{3}", tnf, uri, type, payload);
    }

    // On 通用: Text "hello", URI 0x04 "tagdemo.example", MIME "hi" and External "x".
    void AddGeneralRecords()
    {
        Set("edtPayload", "hello");
        Click("button1");
        // Checking URI is expected to fill the type box with "U", which this assert checks.
        Check("rbURI");
        Assert.Equal("U", Get<TextBox>("edtType").Text);
        Get<ComboBox>("cbURI").SelectedIndex = 4;
        Set("edtPayload", "tagdemo.example");
        Click("button1");
        Check("rbMIME");
        Set("edtType", "text/plain");
        Set("edtPayload", "hi");
        Click("button1");
        Check("rbExt");
        Set("edtType", "example.com:t");
        Set("edtPayload", "x");
        Click("button1");
    }

    [Fact]
    public void StartFillsTheTnfAndUriLists()
    {
        ComboBox tnf = Get<ComboBox>("cbTNFEx");
        ComboBox uri = Get<ComboBox>("cbURIEx");
        // TNF codes 0x00 to 0x07 and URI codes 0x00 to 0x23, each at the index equal to its code.
        Assert.Equal(8, tnf.Items.Count);
        Assert.Equal("0x07 Reserved", tnf.Items[7]);
        Assert.Equal(36, uri.Items.Count);
        Assert.Equal("0x23 urn:nfc:", uri.Items[0x23]);
    }

    [Fact]
    public void GeneralTabAddsTextUriMimeAndExternalRecords()
    {
        AddGeneralRecords();
        Check("rbText");
        Get<CheckBox>("cbHex").Checked = true;
        // In hex mode "4869" becomes bytes 0x48 0x69, so the list keeps the typed text while the
        // held payload is "Hi".
        Set("edtPayload", "4869");
        Click("button1");

        Assert.Equal(new[] { "T:hello", "U:https://tagdemo.example", "MIME:hi(text/plain)", "EXT:x(example.com:t)", "T:4869" }, List());
        Assert.Equal("1|0|T|hello", Held(0));
        Assert.Equal("1|4|U|tagdemo.example", Held(1));
        Assert.Equal("2|0|text/plain|hi", Held(2));
        Assert.Equal("4|0|example.com:t|x", Held(3));
        Assert.Equal("1|0|T|Hi", Held(4));
    }

    [Fact]
    public void InvalidHexShowsAMessageAndAddsNothing()
    {
        Form shown = null;
        // A Windows Forms timer ticks on the UI thread while the message box runs its modal loop,
        // so it can close the box and let the click return.
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            // Any open form other than the test form counts as the message box.
            shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
            if (shown != null)
            {
                timer.Stop();
                shown.Close();
            }
        };
        timer.Start();
        Get<CheckBox>("cbHex").Checked = true;
        Set("edtPayload", "zz");
        Click("button1");
        timer.Dispose();

        Assert.NotNull(shown);
        Assert.Empty(List());
        Assert.False(ndef.GetRecordEx(0, out _, out _, out _, out _));
    }

    [Fact]
    public void RecordThatOverflowsTheMessageIsRefused()
    {
        // A text record here is 5 bytes of header, type and length plus a payload of 3 bytes and
        // the text, so "hello" takes 13 bytes. 300 a's fail on the 303-byte payload alone; 240 b's
        // make a 248-byte record, 261 with the first, over the 255 limit.
        Set("edtPayload", "hello");
        Click("button1");
        Set("edtPayload", new string('a', 300));
        Click("button1");
        Set("edtPayload", new string('b', 240));
        Click("button1");

        Assert.Equal(new[] { "T:hello" }, List());
        Assert.False(ndef.GetRecordEx(1, out _, out _, out _, out _));
    }

    [Fact]
    public void MiniProgramTabAddsLinkAndPackageRecords()
    {
        // Expects the fields' default preset to give a link record and a package record.
        Click("button2");

        Assert.Equal(new[] { "U:weixin://dl/business/?t=123456789AB", "EXT:com.tencent.mm(android.com:pkg)" }, List());
        Assert.Equal("1|0|U|weixin://dl/business/?t=123456789AB", Held(0));
        Assert.Equal("4|0|android.com:pkg|com.tencent.mm", Held(1));
    }

    [Fact]
    public void MiniProgramPresetsFollowTheCheckedButton()
    {
        // Going from alipay to other and back checks that each switch rewrites both the package
        // and scheme boxes.
        Check("rbalipay");
        Check("rbother");
        Assert.Equal("", Get<TextBox>("edtpckname").Text);
        Assert.Equal("", Get<TextBox>("edtscheme").Text);

        Check("rbalipay");
        Assert.Equal("com.eg.android.AlipayGphone", Get<TextBox>("edtpckname").Text);
        Assert.StartsWith("https://render.alipay.com/", Get<TextBox>("edtscheme").Text);
    }

    [Fact]
    public void WifiTabAddsTheWscCredential()
    {
        Set("edtSSID", "Home");
        Set("edtWIFIPwd", "12345678");
        Click("button4");

        // Each attribute is a 2-byte type, a 2-byte length and the value. The outer attribute's 47
        // bytes are 5 + 8 + 6 + 6 + 12 + 10 for the six inner ones; with its own 4 bytes that
        // gives 51.
        byte[] expected = new byte[] {
            0x10, 0x0E, 0x00, 47,
            0x10, 0x26, 0x00, 0x01, 0x01,
            0x10, 0x45, 0x00, 0x04, (byte)'H', (byte)'o', (byte)'m', (byte)'e',
            0x10, 0x03, 0x00, 0x02, 0x00, 0x01,
            0x10, 0x0F, 0x00, 0x02, 0x00, 0x01,
            0x10, 0x27, 0x00, 0x08 }
            .Concat(Encoding.UTF8.GetBytes("12345678"))
            .Concat(new byte[] { 0x10, 0x20, 0x00, 0x06, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF }).ToArray();
        byte uri = 0;
        Assert.Equal(new[] { "WIFI:Home" }, List());
        Assert.StartsWith("2|0|application/vnd.wfa.wsc|", Held(0));
        Assert.Equal(51, expected.Length);
        Assert.Equal(expected, ndef.GetRecordHex(0, ref uri));
    }

    [Fact]
    public void CardTabAddsAVcard()
    {
        Click("button5");

        Assert.Equal(new[] { "VCARD:DemoCard" }, List());
        Assert.Equal("2|0|text/vcard|BEGIN:VCARD\nVERSION:3.0\nFN:DemoCard\nORG:示例科技\nADR:北京\nTEL:10000000000\n"
            + "EMAIL:user@mail.example\nURL:https://www.tagdemo.example\nEND:VCARD", Held(0));
    }

    [Fact]
    public void CustomTabAddsTheChosenTnfTypeAndPayload()
    {
        // Indexes in the TNF list equal the TNF code, so this picks 0x03.
        Get<ComboBox>("cbTNFEx").SelectedIndex = 3;
        Set("edttypeEx", "https://tagdemo.example/a");
        Set("edtpayloadEx", "p");
        Click("button3");
        Get<ComboBox>("cbTNFEx").SelectedIndex = 1;
        Get<ComboBox>("cbURIEx").SelectedIndex = 5;
        Set("edttypeEx", "U");
        Set("edtpayloadEx", "10086");
        Click("button3");

        Assert.Equal(new[] { "TNF:p(https://tagdemo.example/a)", "TNF:10086(U)" }, List());
        Assert.Equal("3|0|https://tagdemo.example/a|p", Held(0));
        Assert.Equal("1|5|U|10086", Held(1));
    }

    [Fact]
    public void ClearEmptiesRecordsListAndLog()
    {
        // Writing first puts text in the log, so the assert below shows Clear empties it.
        Click("button1");
        Click("btnWrite");
        Click("btnClear");

        Assert.Empty(List());
        Assert.Equal("", Log());
        Assert.False(ndef.GetRecordEx(0, out _, out _, out _, out _));
    }

    [Fact]
    public void ReadingABlankTagListsNothing()
    {
        // Clearing then writing leaves an empty message on the tag, so the read finds zero
        // records.
        Click("btnClear");
        Click("btnWrite");
        Click("btnRead");

        Assert.Empty(List());
        Assert.EndsWith("没有任何记录, Errorcode=0", Log());
    }

    [Fact]
    public void WrittenRecordsReadBackByKind()
    {
        AddGeneralRecords();
        Get<ComboBox>("cbTNFEx").SelectedIndex = 3;
        Set("edttypeEx", "https://tagdemo.example/a");
        Set("edtpayloadEx", "p");
        Click("button3");
        // TNF 0x05 with an empty type is expected to list as "Unknown" with empty brackets.
        Get<ComboBox>("cbTNFEx").SelectedIndex = 5;
        Set("edttypeEx", "");
        Set("edtpayloadEx", "u");
        Click("button3");

        Click("btnWrite");
        // Fourteen hex digits are the 7-byte UID at the end of the write's log line; the read must
        // report the same one.
        string uid = System.Text.RegularExpressions.Regex.Match(Log(), "写入成功,智能卡UID=([0-9A-F]{14})$").Groups[1].Value;
        Assert.NotEqual("", uid);
        Click("btnClear");
        Click("btnRead");

        Assert.Equal(new[] { "T:hello", "U:https://tagdemo.example", "MIME:hi(text/plain)", "EXT:x(example.com:t)",
            "ABS:p(https://tagdemo.example/a)", "Unknown:u()" }, List());
        Assert.Contains("读取记录成功,记录数=6,智能卡UID=" + uid, Log());
        Assert.Contains("rec#2:tnf=1,uri=4,type=U,payload=tagdemo.example", Log());
    }

    [Fact]
    public void GetM1CardNoFindsTheTagWhoseUidIsReported()
    {
        // The buffer is larger than the 7-byte UID; only the first 7 bytes are compared with what
        // GetCardUID reports after Read.
        byte[] uid = new byte[10];
        Assert.True(ndef.GetM1CardNo(0x52, uid) >= 0);
        ndef.Read();
        Assert.Equal(ndef.HexToStr(uid, 7), ndef.GetCardUID());
    }
}
