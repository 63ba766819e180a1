/*
 * Starts a Windows Forms application showing Form1, and wraps the MIREVIK.RFIDReader calls used to
 * build, read and write NDEF messages on NFC tags. Each MIREVIKNDEF instance calls YW_NDEF_Initial
 * when it is created. The Add methods then hand records to the reader library, Write saves them to
 * a tag and Read loads them from a tag, and the Get methods fetch records by index. Strings become
 * UTF-8 bytes before each add and are decoded back after each get. AddWifiRecord packs the
 * settings of a wifi object into tag-length-value entries and adds them as a single MIME record.
 */
using System;
using System.Windows.Forms;
using System.Text;

namespace NDEFDeo
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles and the text rendering default must be set before Application.Run
            // creates the first window, and Run blocks until Form1 closes.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }

    class MIREVIKNDEF
    {
        //NDEF记录的TNF值，与cbTNFEx列表的顺序一致
        public const byte NFC_NDEF_TNF_WKT = 0x01;
        public const byte NFC_NDEF_TNF_MEDIA = 0x02;
        public const byte NFC_NDEF_TNF_ABSOLUTE_URI = 0x03;
        public const byte NFC_NDEF_TNF_EXT_RTD = 0x04;
        public const byte NFC_NDEF_TNF_UNKNOWN = 0x05;
        public const byte NFC_NDEF_TNF_UNCHANGED = 0x06;
        public const byte NFC_NDEF_TNF_RESERVED = 0x07;

        /// <summary>
        /// Becomes true only when YW_USBHIDInitial succeeds in GetRFIDReader, and becomes false
        /// again on failure or in FreeRFIDReader.
        /// </summary>
        public bool ReaderOnPC = false;
        //winform下，读写器默认已经处于运行状态，取端口编号为ReaderID。若要重启读写器，先调用 GetRFIDReader()，然后再调用 YW_NDEF_Initial()
        public int ReaderID = 1;
        #region //Win平台，使用USB口一定要调用的初始化函数
        /// <summary>
        /// Returns 1 on success and -1 when YW_USBHIDInitial reports a negative result.
        /// </summary>
        public int GetRFIDReader()
        {
            if (MIREVIK.RFIDReader.YW_USBHIDInitial() < 0)
            {
                ReaderOnPC = false;
                return -1;
            }
            ReaderOnPC = true;
            return 1;
        }


        #endregion


        public void FreeRFIDReader()
        {
            MIREVIK.RFIDReader.YW_USBHIDFree();
            ReaderOnPC = false;
        }


        /// <summary>
        /// Request and anticollision-select run in this order. The method returns -3 if the request
        /// fails, -4 if the select fails, and otherwise the Antenna byte, which is never negative.
        /// The uidlen value written by the select is dropped, so callers do not learn the UID
        /// length from here.
        /// </summary>
        public int GetM1CardNo(byte RequestMode, byte[] UID)
        {
            UInt16 cardType = 0;
            byte uidlen = 0;
            byte Antenna = 0;

            if (MIREVIK.RFIDReader.YW_RequestCard(ReaderID, RequestMode, ref cardType) < 0)
            {
                return -3;
            }


            if (MIREVIK.RFIDReader.YW_AntiCollideAndSelect(ReaderID, 1, ref uidlen, ref Antenna, UID) < 0)
            {
                return -4;
            }

            return Antenna;
        }




        /// <summary>
        /// Every new instance calls YW_NDEF_Initial, so creating a second instance runs it again.
        /// </summary>
        public MIREVIKNDEF()
        {
            MIREVIK.RFIDReader.YW_NDEF_Initial();
        }
        //添加NDEF消息记录。参数1，URI类型；参数2，消息内容。
        public int AddRecord(byte URI, string s)
        {
            // The UTF-8 byte count is passed, not the character count: "é" is one character but 2
            // bytes.
            byte[] data = System.Text.Encoding.UTF8.GetBytes(s);
            return MIREVIK.RFIDReader.YW_NDEF_AddRecord(URI, data.Length, data);
        }

        public int AddRecordEx(byte TNF, byte uri, string type, string payload)
        {
            byte[] typebytes = System.Text.Encoding.UTF8.GetBytes(type);
            byte[] payloadbytes = System.Text.Encoding.UTF8.GetBytes(payload);
            // The type length is cast to byte, so a type must stay under 256 UTF-8 bytes, while
            // the payload length is passed as an int.
            return MIREVIK.RFIDReader.YW_NDEF_AddRecordEx(TNF, (byte)typebytes.Length, typebytes, uri, payloadbytes.Length, payloadbytes);
        }

        //添加MIME类型的NDEF消息记录。参数1，MIME类型；参数2，消息内容。
        public int AddMimeRecord(string type, string payload)
        {
            byte[] typebytes = System.Text.Encoding.UTF8.GetBytes(type);
            byte[] payloadbytes = System.Text.Encoding.UTF8.GetBytes(payload);
            return MIREVIK.RFIDReader.YW_NDEF_AddMIMERecord((byte)typebytes.Length, typebytes, payloadbytes.Length, payloadbytes);
        }

        //添加外部类型的NDEF消息记录。参数1，外部类型；参数2，消息内容。
        public int AddExternalRecord(string type, string payload)
        {
            byte[] typebytes = System.Text.Encoding.UTF8.GetBytes(type);
            byte[] payloadbytes = System.Text.Encoding.UTF8.GetBytes(payload);
            return MIREVIK.RFIDReader.YW_NDEF_AddExternalRecord((byte)typebytes.Length, typebytes, payloadbytes.Length, payloadbytes);
        }

        //添加NDEF消息记录。参数1，URI类型；参数2，消息内容（Hex）。
        public int AddRecordHex(byte URI, byte[] u)
        {
            // The bytes are passed unchanged, with no UTF-8 conversion.
            return MIREVIK.RFIDReader.YW_NDEF_AddRecord(URI, u.Length, u);
        }

        //清除所有已有的NDEF消息记录。
        public int ClearAllRecords()
        {
            return MIREVIK.RFIDReader.YW_NDEF_ClearRecords();
        }

        //读取记录。参数1，读取记录编号（从0开始）；参数2，返回记录URI类型；所有的记录总字节数不得超过255。
        public string GetRecord(int Index, ref byte URI)
        {
            // The buffer is 255 bytes, matching the limit in the comment above. The reported
            // length is clamped to 0..255 before decoding, so a length of 300 decodes 255 bytes
            // and a negative length gives "". A failed call also gives "", the same as an empty
            // record.
            byte[] RxBuff = new byte[255];
            int Recordlen = 0;


            if (MIREVIK.RFIDReader.YW_NDEF_GetRecord(Index, ref URI, ref Recordlen, RxBuff) > 0)
            {
                return System.Text.Encoding.UTF8.GetString(RxBuff, 0, Math.Max(0, Math.Min(Recordlen, RxBuff.Length)));
            }
            return "";
        }

        /// <summary>
        /// Every out value is set to 0 or "" first, so the caller gets defined values when the call
        /// fails and false is returned.
        /// </summary>
        public bool GetRecordEx(int Index, out Byte TNF, out Byte URI, out string type, out string payload)
        {
            byte[] RxBuff = new byte[255];
            byte[] typebuf = new byte[255];
            int Recordlen = 0;
            byte typelen = 0;
            byte tnf = 0;
            byte uri = 0;

            TNF = 0;
            URI = 0;
            type = "";
            payload = "";
            if (MIREVIK.RFIDReader.YW_NDEF_GetRecordEx(Index, ref tnf, ref typelen, typebuf, ref uri, ref Recordlen, RxBuff) > 0)
            {
                TNF = tnf;
                URI = uri;
                type = System.Text.Encoding.UTF8.GetString(typebuf, 0, typelen);
                payload = System.Text.Encoding.UTF8.GetString(RxBuff, 0, Recordlen);
                return true;
            }
            return false;
        }

        //读取记录。参数1，读取记录编号（从0开始）；参数2，返回记录URI类型；所有的记录总字节数不得超过255。
        public byte[] GetRecordHex(int Index, ref byte URI)
        {
            byte[] RxBuff = new byte[255];
            int Recordlen = 0;


            if (MIREVIK.RFIDReader.YW_NDEF_GetRecord(Index, ref URI, ref Recordlen, RxBuff) > 0)
            {
                // Only the reported length is copied, so the array is exactly the record. Failure
                // returns null, unlike the "" from GetRecord.
                byte[] record = new byte[Recordlen];
                Array.Copy(RxBuff, record, Recordlen);
                return record;
            }
            return null;
        }

        //从Tag电子标签读取NDEF消息记录。
        public int Read()
        {
            // Passes ReaderID and the constant 3. Write passes the same pair to the save call.
            return MIREVIK.RFIDReader.YW_NDEF_ReadEx(ReaderID, 3);
        }

        //将NDEF消息记录写到Tag电子标签。
        public int Write()
        {
            return MIREVIK.RFIDReader.YW_NDEF_SaveEx(ReaderID, 3);
        }


        //HEX字节数组转字符串
        public string HexToStr(byte[] Hex)
        {
            var sb = new System.Text.StringBuilder();
            // Writes two uppercase hex digits per byte: {0x0A, 0xFF} gives "0AFF".
            foreach (var b in Hex)
                sb.Append(b.ToString("X2"));
            return sb.ToString();
        }

        //HEX字节数组转字符串
        public string HexToStr(byte[] Hex, int l)
        {
            var sb = new System.Text.StringBuilder();
            // Formats only the first l bytes, so l must not exceed Hex.Length.
            for (int i = 0; i < l; i++)
                sb.Append(Hex[i].ToString("X2"));
            return sb.ToString();
        }


        //字符串转HEX字节数组，注意也服务MIREVIK自定义Record的读取转换
        public byte[] StrToHex(string s)
        {
            try
            {
                // The count is half the length rounded down, so a trailing odd character is
                // ignored: "ABC" yields {0xAB}.
                int count = s.Length >> 1;
                byte[] bytes = new byte[count];
                for (int i = 0; i < count; i++)
                {
                    bytes[i] = Convert.ToByte(s.Substring(i * 2, 2), 16);
                }

                return bytes;
            }
            catch
            {
                // A non-hex pair makes Convert.ToByte throw, and a null s throws on s.Length; this
                // catch turns both into null.
                return null;
            }


        }

        public string GetCardUID()
        {
            // A length of zero gives ""; otherwise the first uidlen bytes of this 20-byte buffer
            // are shown as hex.
            byte[] uid = new byte[20];
            int uidlen = MIREVIK.RFIDReader.YW_NDEF_GetCardUID(uid);
            if (uidlen == 0)
            {
                return "";
            }
            else
            {
                return this.HexToStr(uid, uidlen);
            }
        }

        #region//Wifi 功能
        /// <summary>
        /// Writes the two-byte tag, a length of 00 01 and the value byte, then returns the index
        /// just past them so calls can be chained: index 4 returns 9.
        /// </summary>
        private int AppendBytetoArrays(byte[] des, int index, byte[] head, byte number)
        {
            int temp = index;

            Array.Copy(head, 0, des, index, 2);

            temp = temp + 2;

            des[temp] = 0;
            temp++;
            des[temp] = 0x01;
            temp++;
            des[temp] = number;
            temp++;


            return temp;
        }

        /// <summary>
        /// Writes the tag, a length of 00 02 and the value high byte first: 0x0020 becomes 00 02 00
        /// 20, and the method returns index + 6.
        /// </summary>
        private int AppendShorttoArrays(byte[] des, int index, byte[] head, Int16 number)
        {
            int temp = index;

            Array.Copy(head, 0, des, index, 2);

            temp = temp + 2;

            des[temp] = 0;
            temp++;
            des[temp] = 0x02;
            temp++;
            des[temp] = (byte)((number >> 8) & 0xFF);
            temp++;
            des[temp] = (byte)((number >> 0) & 0xFF);
            temp++;

            return temp;
        }

        /// <summary>
        /// The length is the UTF-8 byte count, high byte first: "ab" at index 10 writes the tag, 00
        /// 02, 61 62, and the method returns 16.
        /// </summary>
        private int AppendStrtoArrays(byte[] des, int index, byte[] head, string content)
        {
            byte[] s = System.Text.Encoding.UTF8.GetBytes(content);
            int temp = index;

            Array.Copy(head, 0, des, temp, 2);

            temp = temp + 2;

            des[temp] = (byte)((s.Length >> 8) & 0xFF);
            temp++;
            des[temp] = (byte)((s.Length >> 0) & 0xFF);
            temp++;

            Array.Copy(s, 0, des, temp, s.Length);
            temp = temp + s.Length;

            return temp;
        }

        /// <summary>
        /// Same layout as the string version, but the bytes are copied as they are.
        /// </summary>
        private int AppendArraytoArrays(byte[] des, int index, byte[] head, byte[] contentbytes)
        {
            int temp = index;

            Array.Copy(head, 0, des, temp, 2);

            temp = temp + 2;

            des[temp] = (byte)((contentbytes.Length >> 8) & 0xFF);
            temp++;
            des[temp] = (byte)((contentbytes.Length >> 0) & 0xFF);
            temp++;

            Array.Copy(contentbytes, 0, des, temp, contentbytes.Length);
            temp = temp + contentbytes.Length;

            return temp;
        }

        /// <summary>
        /// Turns a list index into a 16-bit flag; any index outside 0..6 keeps the 0x0001 default.
        /// </summary>
        private Int16 getAuth(int index)
        {
            Int16 result = 0x0001;//Open System

            switch (index)
            {
                case 0:
                    result = 0x0001;//Open System
                    break;
                case 1:
                    result = 0x0002;//WPA-Personal
                    break;
                case 2:
                    result = 0x0004;//Shared Key
                    break;
                case 3:
                    result = 0x0008;//WPA-Enterprise
                    break;
                case 4:
                    result = 0x0010;//WPA2-Enterprise
                    break;
                case 5:
                    result = 0x0020;//WPA2-Personal
                    break;
                case 6:
                    result = 0x0022;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Turns a list index into a 16-bit value; any index outside 0..4 keeps the 0x0001 default.
        /// </summary>
        private Int16 getEnc(int index)
        {
            Int16 result = 0x0001;
            switch (index)
            {
                case 0:
                    result = 0x0001;
                    break;
                case 1:
                    result = 0x0002;
                    break;
                case 2:
                    result = 0x0004;
                    break;
                case 3:
                    result = 0x0008;
                    break;
                case 4:
                    result = 0x000C;
                    break;
            }
            return result;
        }

        public int AddWifiRecord(wifi wificonfig)
        {
            byte[] wps_configuration = new byte[2] { 0x10, 0x0E };
            byte[] wps_network_idx = new byte[2] { 0x10, 0x26 };
            byte[] wps_ssid = new byte[2] { 0x10, 0x45 };
            byte[] wps_auth_type = new byte[2] { 0x10, 0x03 };
            byte[] wps_encryptype = new byte[2] { 0x10, 0x0F };
            byte[] wps_key = new byte[2] { 0x10, 0x27 };
            byte[] wps_mac = new byte[2] { 0x10, 0x20 };

            // Every entry, including the ssid and key strings, must fit in these 255 bytes.
            byte[] resultbuf = new byte[255];
            int resultindex = 0;
            // Only the tag is copied here. Bytes 2 and 3 are left as the length slot, and byte 3
            // is filled once every entry is written.
            Array.Copy(wps_configuration, 0, resultbuf,resultindex, 2);
            resultindex += 4;//字节数组为方便赋值，数组长度声明为2，配置子域除开头保留的两字节外，其余字节为24+ssid长度（通常能满足需要，实际为24+（1+2+2+2+2+2+6+2）=39，有余量）

            resultindex = AppendBytetoArrays(resultbuf, resultindex, wps_network_idx, 0x01);
            resultindex = AppendStrtoArrays(resultbuf, resultindex, wps_ssid, wificonfig.ssid);
            resultindex = AppendShorttoArrays(resultbuf, resultindex, wps_auth_type, getAuth(wificonfig.Auth));
            resultindex = AppendShorttoArrays(resultbuf, resultindex, wps_encryptype, getEnc(wificonfig.Encrypt));
            resultindex = AppendStrtoArrays(resultbuf, resultindex, wps_key, wificonfig.pwd);
            // The mac entry is always six 0xFF bytes and is not taken from wificonfig.
            resultindex = AppendArraytoArrays(resultbuf, resultindex, wps_mac,new byte[]{0xFF,0xFF,0xFF,0xFF,0xFF,0xFF});   
            //填返回数组的第四字节为配置子域长度，实际长度为resultindex-4
            resultbuf[3] =(byte )( resultindex - 4);

            byte[] ctype = System.Text.Encoding.UTF8.GetBytes("application/vnd.wfa.wsc");

            // resultindex is the filled length including the four header bytes, so only the used
            // part of the buffer is stored. The MIME string is passed as the record type.
            return MIREVIK.RFIDReader.YW_NDEF_AddMIMERecord((byte)ctype.Length, ctype, resultindex, resultbuf);

        }
        #endregion wifi功能
    }
    //wifi类用于存储Wifi  WPS配置信息
    class wifi
    {
        public string ssid;
        public string pwd;
        /// <summary>
        /// Auth and Encrypt hold list indexes, which getAuth and getEnc turn into flag values.
        /// </summary>
        public byte Auth;
        public byte Encrypt;
        /// <summary>
        /// The casts keep only the low byte of each int, so an auth of 257 is stored as 1.
        /// </summary>
        public wifi(string sid, string wifipwd, int auth, int encry)
        {
            ssid = sid;
            pwd = wifipwd;
            Auth = (byte)auth;
            Encrypt = (byte)encry;

        }
    }
}
