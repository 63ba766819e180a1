/*
 * Windows Forms front end that collects NDEF records from several tabs, lists them, and writes
 * them to or reads them from an NFC tag through one shared ndef object. Each "add to list" handler
 * builds a record from its tab's inputs and calls an ndef add method. A list entry is added only
 * when that call returns a positive value, so lstNDEF mirrors what ndef accepted. btnWrite and
 * btnRead each acquire the reader, do one Write or Read, then release it. After a read, the
 * records are fetched one at a time and turned into list text by GetListString.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace NDEFDeo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Every add call, Read, Write and ClearAllRecords goes through this one instance. Write
        /// takes no records as arguments, so what the add buttons have queued here is what gets
        /// written.
        /// </summary>
        MIREVIKNDEF ndef = new MIREVIKNDEF();

        public Form1()
        {
            InitializeComponent();

            // The designer fills cbURI with a single "0" item, so index 0 exists. Because the box
            // is a DropDownList, nothing shows until an index is set.
            cbURI.SelectedIndex = 0;

            cbTNFEx.Items.Clear();
            // Items are in code order, so a selected index is itself the TNF value: index 4 is
            // cast to byte 0x04 in button3_Click.
            cbTNFEx.Items.AddRange(new string[]{
                "0x00 Empty",
                "0x01 well-known type",
                "0x02 Media-type",
                "0x03 Absolute URI",
                "0x04 external type",
                "0x05 Unknown",
                "0x06 Unchanged",
                "0x07 Reserved"
            });
            cbTNFEx.SelectedIndex = 0;

            cbURIEx.Items.Clear();
            // The order matches the uris table in Geturistring, so index n is prefix code n, from
            // 0x00 up to 0x23.
            cbURIEx.Items.AddRange(new string[]{
                "0x00 No prepending is done", 
                "0x01 http://www.",
                "0x02 https://www.",
                "0x03 http://",
                "0x04 https://",
                "0x05 tel:",
                "0x06 mailto:",
                "0x07 ftp://anonymous:anonymous@",
                "0x08 ftp://ftp.",
                "0x09 ftps://",
                "0x0A sftp://",
                "0x0B smb://",
                "0x0C nfs://",
                "0x0D ftp://",
                "0x0E dav://",
                "0x0F news:",
                "0x10 telnet://",
                "0x11 imap:",
                "0x12 rtsp://",
                "0x13 urn:",
                "0x14 pop:",
                "0x15 sip:",
                "0x16 sips:",
                "0x17 tftp:",
                "0x18 btspp://",
                "0x19 btl2cap://",
                "0x1A btgoep://",
                "0x1B tcpobex://",
                "0x1C irdaobex://",
                "0x1D file://",
                "0x1E urn:epc:id:",
                "0x1F urn:epc:tag:",
                "0x20 urn:epc:pat:",
                "0x21 urn:epc:raw:",
                "0x22 urn:epc:",
                "0x23 urn:nfc:"

            });
            cbURIEx.SelectedIndex = 0;

            // These indices are passed unchanged to the wifi constructor in button4_Click. Their
            // meaning is their position in the designer's item lists.
            cbWIFIAuth.SelectedIndex = 0;
            cbWIFIEnc.SelectedIndex = 0;
        }
        void AddLog(String s)
        {
            // Each entry is preceded by a newline, so the first logged line starts below the
            // designer's initial text.
            edtlog.Text = edtlog.Text + System.Environment.NewLine + s;
            edtlog.Select(edtlog.Text.Length, 0); //定位最后
            edtlog.ScrollToCaret();//滚动到光标处
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // Each radio button is checked separately rather than with else-if. Only one radio in
            // the group can be checked, so exactly one branch runs.
            if (rbText.Checked)
            {
                if (cbHex.Checked)
                {
                    // StrToHex returning null is treated as invalid hex input: a message is shown
                    // and nothing is added.
                    byte[] payload = ndef.StrToHex(edtPayload.Text.Trim());
                    if (payload == null)
                    {
                        MessageBox.Show("检查输入的16进制数据是否有效");
                        return;
                    }
                    // In Text mode cbURI holds only "0", so the first argument is always 0 here.
                    if (ndef.AddRecordHex((byte)cbURI.SelectedIndex, payload) > 0)
                    {
                        lstNDEF.Items.Add("T:" + edtPayload.Text);
                    }
                }
                else
                {
                    if (ndef.AddRecord((byte)cbURI.SelectedIndex, edtPayload.Text) > 0)
                    {
                        lstNDEF.Items.Add("T:" + edtPayload.Text);
                    }
                }
                

            }
            if (rbURI.Checked)
            {
                // Both Text (non-hex) and URI modes call AddRecord. The selected prefix index is
                // what differs, and URI mode offers 0x00–0x23.
                if (ndef.AddRecord((byte)cbURI.SelectedIndex, edtPayload.Text) > 0)
                {
                    lstNDEF.Items.Add(Geturistring(cbURI.SelectedIndex, "") + edtPayload.Text);
                }
            }
            if (rbMIME.Checked)
            {
                if (ndef.AddMimeRecord(edtType.Text.Trim(), edtPayload.Text) > 0)
                {
                    lstNDEF.Items.Add("MIME:" + edtPayload.Text + "(" + edtType.Text.Trim()+ ")");
                }


            }
            if (rbExt.Checked)
            {
                if (ndef.AddExternalRecord(edtType.Text.Trim(), edtPayload.Text) > 0)
                {
                    lstNDEF.Items.Add("EXT:" + edtPayload.Text + "(" + edtType.Text.Trim() + ")");
                }

            }

        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // The list is emptied only if ndef reports success, but the log is always cleared.
            if (ndef.ClearAllRecords() > 0)
            {
                lstNDEF.Items.Clear();
            }
            edtlog.Clear();
        }



        private void btnRead_Click(object sender, EventArgs e)
        {
            // The list is cleared before the reader is acquired, so a failed read still leaves the
            // list empty.
            lstNDEF.Items.Clear();

            byte URI = 0;
            byte TNF = 0;
            String type = "";
            String payload = "";

            // A negative result returns at once with nothing logged and without calling
            // FreeRFIDReader.
            if (ndef.GetRFIDReader() < 0)
            {
                return;
            }
            int records =   ndef.Read();
            
            // Zero or a negative error code both count as "no records". The reader is freed before
            // the value is logged.
            if (records <= 0)
            {
                ndef.FreeRFIDReader();
                AddLog(String.Format("没有任何记录, Errorcode={0}", records));
                return;
            }


            AddLog(String.Format("读取记录成功,记录数={0},智能卡UID={1}", records, ndef.GetCardUID()));
            for (int i = 0; i < records; i++)
            {
                // A record whose GetRecordEx returns false is skipped silently. The log numbers
                // records from 1 (i + 1).
                if (ndef.GetRecordEx(i, out TNF,out URI, out type, out payload))
                {
                    lstNDEF.Items.Add(GetListString(TNF,URI, type, payload));
                    AddLog(String.Format("rec#{4}:tnf={0},uri={1},type={2},payload={3}", TNF,URI, type, payload, i + 1));
                }
            }
            ndef.FreeRFIDReader();

        }

        /// <summary>
        /// Builds the display text for one record read from a tag. It uses the same prefixes that
        /// the add handlers put in the list, such as "T:", "U:...", "MIME:" and "EXT:".
        /// </summary>
        string GetListString(byte TNF, byte URI, String type, String payload)
        {
            // This is the fallback for any TNF not matched below, for example 0x00 Empty: a record
            // of type "X" with payload "abc" shows as "X:abc".
            string ret = String.Format("{0}:{1}", type, payload);

            switch (TNF)
            {
                case MIREVIKNDEF.NFC_NDEF_TNF_WKT:
                    if (type.Equals("T",StringComparison.OrdinalIgnoreCase))
                    {
                        ret = "T:" + payload;
                    }
                    else if (type.Equals("U", StringComparison.OrdinalIgnoreCase))
                    {
                        // Passing "U" as the type skips Geturistring's "T:" shortcut, so URI code
                        // 0 yields "U:" plus the payload.
                        ret = Geturistring(URI, "U") + payload;
                    }
                    else
                    {
                        ret = type + ":" + payload;
                    }
                    break;

                case MIREVIKNDEF.NFC_NDEF_TNF_MEDIA:
                    ret = "MIME:" + payload + "(" + type + ")";
                    break;

                case MIREVIKNDEF.NFC_NDEF_TNF_ABSOLUTE_URI:
                    ret = "ABS:" + payload + "(" + type + ")";
                    break;

                case MIREVIKNDEF.NFC_NDEF_TNF_EXT_RTD:
                    ret = "EXT:" + payload + "(" + type + ")";
                    break;

                case MIREVIKNDEF.NFC_NDEF_TNF_UNKNOWN:
                    ret = "Unknown:" + payload + "(" + type + ")";
                    break;

                case MIREVIKNDEF.NFC_NDEF_TNF_UNCHANGED:
                    ret = "Unchanged:" + payload + "(" + type + ")";
                    break;

                case MIREVIKNDEF.NFC_NDEF_TNF_RESERVED:
                    ret = "Reserved:" + payload + "(" + type + ")";
                    break;


            }

            return ret;

        }
        private void btnWrite_Click(object sender, EventArgs e)
        {
            if (ndef.GetRFIDReader() < 0)
            {
                return;
            }

            // The reader is released before the result is checked. On success the UID is read
            // after FreeRFIDReader.
            int ret = ndef.Write();
            ndef.FreeRFIDReader();

            if (ret > 0)
            {
                AddLog(String.Format("写入成功,智能卡UID={0}", ndef.GetCardUID()));
            }
            else
            {
                AddLog(String.Format("写入失败，errorcode={0}", ret));
            }
        }

        private void lstNDEF_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Maps a URI prefix code to list text of the form "U:" plus the prefix. The table has 36
        /// entries, matching codes 0x00–0x23, and any higher code returns "".
        /// </summary>
        private string Geturistring(int uri, string type = "")
        {
            // Code 0 with the default empty type returns "T:". This is how button1_Click labels
            // the entry when index 0 is selected.
            if (uri == 0 && type == "")
            {
                return "T:";
            }



            string[] uris = {
                "",
                "http://www.", 
                "https://www.",
                "http://", 
                "https://", 
                "tel:", 
                "mailto:",
                "ftp://anonymous:anonymous@", 
                "ftp://ftp.",
                "ftps://", 
                "sftp://", 
                "smb://",
                "nfs://",
                "ftp://",
                "dav://",
                "news:",
                "telnet://",
                "imap:",
                "rtsp://",
                "urn:",
                "pop:",
                "sip:",
                "sips:",
                "tftp:",
                "btspp://",
                "btl2cap://",
                "btgoep://",
                "tcpobex://",
                "irdaobex://",
                "file://",
                "urn:epc:id:",
                "urn:epc:tag:",
                "urn:epc:pat:",
                "urn:epc:raw:",
                "urn:epc:",
                "urn:nfc:"
                };

            if (uri >= uris.Length)
            {
                return "";
            }

            // Example: code 0x05 returns "U:tel:", and code 0 with type "U" returns just "U:".
            return "U:" + uris[uri];
        }

        /// <summary>
        /// All four radio buttons share this handler. It runs once for the button being unchecked
        /// and once for the one being checked, and each run recomputes the state from the current
        /// Checked values.
        /// </summary>
        private void rbText_CheckedChanged(object sender, EventArgs e)
        {
            // The HEX option applies only to Text mode. It is unchecked whenever another mode is
            // selected, so a later switch back to Text starts with hex off.
            cbHex.Enabled = rbText.Checked;
            if (rbText.Checked)
            {
                cbURI.Items.Clear();
                cbURI.Items.Add("0");
                cbURI.SelectedIndex = 0;

                edtType.Text = "T";
            }
            else
            {
                cbHex.Checked = false;
            }
            if (rbURI.Checked)
            {
                cbURI.Items.Clear();
                cbURI.Items.AddRange(new string[]{
                "0x00 No prepending is done", 
                "0x01 http://www.",
                "0x02 https://www.",
                "0x03 http://",
                "0x04 https://",
                "0x05 tel:",
                "0x06 mailto:",
                "0x07 ftp://anonymous:anonymous@",
                "0x08 ftp://ftp.",
                "0x09 ftps://",
                "0x0A sftp://",
                "0x0B smb://",
                "0x0C nfs://",
                "0x0D ftp://",
                "0x0E dav://",
                "0x0F news:",
                "0x10 telnet://",
                "0x11 imap:",
                "0x12 rtsp://",
                "0x13 urn:",
                "0x14 pop:",
                "0x15 sip:",
                "0x16 sips:",
                "0x17 tftp:",
                "0x18 btspp://",
                "0x19 btl2cap://",
                "0x1A btgoep://",
                "0x1B tcpobex://",
                "0x1C irdaobex://",
                "0x1D file://",
                "0x1E urn:epc:id:",
                "0x1F urn:epc:tag:",
                "0x20 urn:epc:pat:",
                "0x21 urn:epc:raw:",
                "0x22 urn:epc:",
                "0x23 urn:nfc:"
            });
                cbURI.SelectedIndex = 0;

                edtType.Text = "U";

            }
            // MIME and External modes reset cbURI to a single "0" item but keep whatever is in
            // edtType.
            if (rbMIME.Checked || rbExt.Checked)
            {
                cbURI.Items.Clear();
                cbURI.Items.Add("0");
                cbURI.SelectedIndex = 0;

            }
        }

        /// <summary>
        /// Shared by the three mini-program radio buttons. Each preset fills the package-type,
        /// package-name and link fields, and the "other" preset leaves the name and link blank for
        /// the user to fill in.
        /// </summary>
        private void rbwechat_CheckedChanged(object sender, EventArgs e)
        {
            if (rbwechat.Checked)
            {
                edtpcktype.Text = "android.com:pkg";
                edtpckname.Text = "com.tencent.mm";
                edtscheme.Text = "weixin://dl/business/?t=123456789AB";
            }
            if (rbalipay.Checked)
            {
                edtpcktype.Text = "android.com:pkg";
                edtpckname.Text = "com.eg.android.AlipayGphone";
                edtscheme.Text = "https://render.alipay.com/p/s/i/?scheme=alipays://platformapi/startapp?appId=60000002";
            }
            if (rbother.Checked)
            {
                edtpcktype.Text = "android.com:pkg";
                edtpckname.Text = "";
                edtscheme.Text = "";
            }

        }

        private void button2_Click(object sender, EventArgs e)
        {
            //并把记录添加到记录列表
            if (ndef.AddRecordEx(MIREVIKNDEF.NFC_NDEF_TNF_WKT, 0, "U", edtscheme.Text.Trim())>0)
            {
                // The first record is a well-known "U" record with prefix code 0, so the full link
                // text is stored as is.
                lstNDEF.Items.Add("U:" + edtscheme.Text.Trim());

                // The external package record is tried only after the URI record succeeds. If this
                // second call fails, the URI record stays in ndef and in the list.
                if (ndef.AddExternalRecord(edtpcktype.Text.Trim(), edtpckname.Text.Trim()) > 0)
                {
                    lstNDEF.Items.Add("EXT:" + edtpckname.Text.Trim() + "(" + edtpcktype.Text.Trim() + ")");
                }
            }

        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (ndef.AddRecordEx((byte)cbTNFEx.SelectedIndex, (byte)cbURIEx.SelectedIndex, edttypeEx.Text.Trim(), edtpayloadEx.Text.Trim()) > 0)
            {
                lstNDEF.Items.Add("TNF:" + edtpayloadEx.Text.Trim() + "(" + edttypeEx.Text.Trim() + ")");
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // The SSID is trimmed but the password is passed exactly as typed, spaces included.
            wifi netwifi = new wifi(edtSSID.Text.Trim(), edtWIFIPwd.Text, cbWIFIAuth.SelectedIndex, cbWIFIEnc.SelectedIndex);
            
            if (ndef.AddWifiRecord(netwifi) > 0)
            {
                lstNDEF.Items.Add("WIFI:" + edtSSID.Text.Trim());
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            string payload = "";

            // Lines are separated by "\n" only. Field values are inserted as typed after trimming,
            // with no vCard escaping applied.
            string vformat = "BEGIN:VCARD\nVERSION:3.0\nFN:{0}\nORG:{1}\nADR:{2}\nTEL:{3}\nEMAIL:{4}\nURL:{5}\nEND:VCARD";

            payload = String.Format(vformat,edtVcardName.Text.Trim(),
            edtVcardComp.Text.Trim(),
            edtVcardAddr.Text.Trim(),
            edtVcardPhone.Text.Trim(),
            edtVcardMail.Text.Trim(),
            edtVcardWeb.Text.Trim());
            // The vCard goes in as a MIME record of type "text/vcard". The list shows only the
            // name, not the full payload.
            if (ndef.AddMimeRecord("text/vcard", payload) > 0)
            {
                lstNDEF.Items.Add("VCARD:" + edtVcardName.Text.Trim());
            }
        }
    }
}
