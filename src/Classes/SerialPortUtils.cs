/*
 * Finds which tool is attached to the PC through a serial port, then exchanges line-based text
 * commands with it. GetCOMListOnPC lists COM ports from WMI device names. AutoSearchConnectingTool
 * opens each port in turn with TryOpenCOM, probes it through CheckConnectingTool and reports the
 * result to a callback. The port number that answered is kept in m_checkedCOMNumber, which
 * SendCommand later uses to reopen the port, so a search has to succeed before commands are sent.
 * All traffic goes through WriteSerialPort and ReadSerialPort, which log each line and swap the
 * port's timeouts only for the call, while Cancel sets a flag that the search and probe loops poll
 * between steps.
 */
using IXDETEC.Classes.GeneralClasses;
using IXDETEC.Enums;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Management;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace IXDETEC.Classes
{
    public class SerialPortUtils
    {
        /// <summary>
        /// Backing field for IsThreadRunningFlg. AutoSearchConnectingTool sets it true on entry and
        /// false in its finally block, so it reads true only while a search is running.
        /// </summary>
        private Boolean isThreadRunningFlg;
        public Boolean IsThreadRunningFlg
        {
            get { return isThreadRunningFlg; }
            private set { isThreadRunningFlg = value; }
        }
        private delegate ToolModelEnum OpenCOMDelegate();

        /// <summary>
        /// Pairs a port number with its display name "COM&lt;n&gt;". CompareTo lets List.Sort order
        /// items by number rather than by text, so COM10 comes after COM9 instead of between COM1
        /// and COM2.
        /// </summary>
        public class COMPortItem : IComparable
        {
            public int num { get; private set; }
            public string name { get; private set; }
            public COMPortItem(int portNum, string portName)
            {
                num = portNum;
                name = portName;
            }
            public override string ToString()
            {
                return name;
            }
            public int CompareTo(object obj)
            {
                // obj must be a COMPortItem. The difference is negative, zero or positive as this
                // port number is below, equal to or above the other.
                return this.num - ((COMPortItem)obj).num; // 昇順(小さい順)として比較して返す
            }
        }

        /// <summary>
        /// Builds the port list from the Plug and Play devices whose Name contains "COM" followed
        /// by one to three digits, the first of them nonzero, and returns it sorted by number. If
        /// no device matches, the array is empty.
        /// </summary>
        public COMPortItem[] GetCOMListOnPC()
        {
            List<COMPortItem> ret = new List<COMPortItem>();

            Regex regex = new Regex("(COM[1-9][0-9]?[0-9]?)");
            using (ManagementClass mc = new ManagementClass("Win32_PnPEntity"))
            using (ManagementObjectCollection moc = mc.GetInstances())
            foreach (ManagementObject mo in moc)
            {
                Object propertyValue = mo.GetPropertyValue("Name");
                // Devices without a Name value are skipped.
                if (propertyValue == null)
                {
                    continue;
                }

                string propStr = propertyValue.ToString();
                // IsMatch only decides whether the device is a port; GetCOMNumber takes the number
                // itself from the last "COM" in the name.
                if (regex.IsMatch(propStr))
                {
                    int comNum = GetCOMNumber(propStr);
                    ret.Add(new COMPortItem(comNum, "COM" + comNum.ToString()));
                }
            }
            ret.Sort();
            return ret.ToArray();
        }

        /// <summary>
        /// Reads the digits after the last "COM" in str. If they run to the end, as in "COM12", the
        /// first parse gives 12. For a name that ends in a bracket, as in "Port (COM3)", the first
        /// parse of "3)" fails and the second drops the final character to parse "3". If both
        /// parses fail the result is 0, since TryParse sets its out value to 0 on failure.
        /// </summary>
        private static int GetCOMNumber(string str)
        {
            int startIndex = str.LastIndexOf("COM");
            string comStr = str.Substring(startIndex + 3, str.Length - (startIndex + 3));
            int comNumber = 0;
            if (!int.TryParse(comStr, out comNumber))
            {
                comStr = str.Substring(startIndex + 3, str.Length - (startIndex + 4));
                if (int.TryParse(comStr, out comNumber))
                {
                    // NOP
                }
            }

            return comNumber;
        }

        /// <summary>
        /// Port number found by the last successful search, or -1 until one succeeds; SendCommand
        /// opens this port. It is public, so callers can also set it directly.
        /// </summary>
        public int m_checkedCOMNumber = -1;

        /// <summary>
        /// Reads one line. Characters are collected until '\n' and each '\r' is dropped, so neither
        /// ends up in the result: "OK\r\n" gives "OK" and a bare "\r\n" gives an empty string.
        /// timeOut applies to each ReadChar call, and when no character arrives in time SerialPort
        /// throws TimeoutException to the caller. The finally block still logs any partial text and
        /// restores the port's own timeout.
        /// </summary>
        private string ReadSerialPort(SerialPort serialPort, int timeOut)
        {
            int defaultTimeout = serialPort.ReadTimeout;
            serialPort.ReadTimeout = timeOut;

            string ret = "";
            try
            {
                do
                {
                    int response = serialPort.ReadChar();
                    // \r は無視する
                    if (response == '\r')
                    {
                        continue;
                    }
                    // \n で読み込み終了
                    else if (response == '\n')
                    {
                        break;
                    }
                    else
                    {
                        char responseChar = (char)response;
                        ret += responseChar.ToString();
                    }
                } while (true);
            }
            catch
            {
                throw;
            }
            finally
            {
                if (ret.Length > 0)
                {
                    COMLog.WriteLog(ret);
                }
                serialPort.ReadTimeout = defaultTimeout;
            }
            return ret;
        }

        /// <summary>
        /// Logs data as given, then sends it with "\r\n" appended unless it already contains that
        /// pair somewhere. The port's write timeout is replaced by timeOut only for this call and
        /// restored even when Write throws.
        /// </summary>
        private void WriteSerialPort(SerialPort serialPort, string data, int timeOut)
        {
            COMLog.WriteLog(data);

            var defaultWriteTimeout = serialPort.WriteTimeout;
            serialPort.WriteTimeout = timeOut;
            try
            {
                if (data.IndexOf("\r\n") < 0)
                {
                    data += "\r\n";
                }
                serialPort.Write(data);
            }
            finally
            {
                serialPort.WriteTimeout = defaultWriteTimeout;
            }
        }

        /// <summary>
        /// Holds the same replies as the array returned by the latest SendCommand call, in order;
        /// it is replaced with a new list at the start of each call.
        /// </summary>
        public List<string> responseCommnads = new List<string>();
        /// <summary>
        /// Set by Cancel and polled by AutoSearchConnectingTool after each port and by
        /// CheckConnectingTool before each probe command. Only the search loop clears it again.
        /// </summary>
        private Boolean m_isCanceledFlg = false;

        public SerialPortUtils()
        {
        }

        public void Cancel()
        {
            m_isCanceledFlg = true;
        }

        /// <summary>
        /// Runs the whole search on the calling thread and reports through callback. Success passes
        /// the matching port and model; no answering port, a cancel, or a logged exception passes
        /// null with ToolModelEnum.NONE.
        /// </summary>
        public void AutoSearchConnectingTool(Action<COMPortItem, ToolModelItem> callback)
        {
            try
            {
                IsThreadRunningFlg = true;

                //デフォルトで開かれているポートを確認して、最初にチェックする
                COMPortItem[] comList = GetCOMListOnPC();
                // The port number saved in the application settings is tried before all others.
                int defaultCOM = Properties.Settings.Default.COMNumber;
                int defaultIndex = -1;
                for (int comIndex = 0; comIndex < comList.Length; comIndex++)
                {
                    if (comList[comIndex].num == defaultCOM)
                    {
                        defaultIndex = comIndex;
                    }
                }
                // For example, ports COM1, COM3, COM5 with saved number 5 become COM5, COM1, COM3,
                // and the rest keep their sorted order. A saved number that is not in the list
                // leaves the order unchanged.
                if (defaultIndex != -1)
                {
                    //ディフォルトで選ばれていたCOMを先頭に移動
                    COMPortItem moveComItem = comList[defaultIndex];
                    List<COMPortItem> moveList = new List<COMPortItem>(comList);
                    moveList.RemoveAt(defaultIndex);
                    moveList.Insert(0, moveComItem);
                    comList = moveList.ToArray();
                }

                //PC上の利用可能なCOMのリストを取得して、COMポートを逐次チェック
                foreach (COMPortItem comportItem in comList)
                {
                    Console.WriteLine(comportItem.ToString());

                    // The using block opens, probes and closes each port before the next one is
                    // tried, and a port that fails to open is skipped. The found port is closed as
                    // well; SendCommand reopens it later from m_checkedCOMNumber.
                    using (SerialPort serialPort = TryOpenCOM(comportItem.num))
                    {
                        if (serialPort == null)
                        {
                            continue;
                        }

                        //COM接続先をチェック
                        ToolModelItem connectingToolMod = CheckConnectingTool(serialPort);
                        if (connectingToolMod.TmEnum != ToolModelEnum.NONE)
                        {
                            // 機種判別できている場合は、取得元のCOM番号を保持して、Callbackして処理終了
                            m_checkedCOMNumber = comportItem.num;
                            callback(comportItem, connectingToolMod);
                            return;
                        }
                    }

                    Console.WriteLine("m_isCanceledFlg = " + m_isCanceledFlg.ToString());

                    // The flag is checked only after a port has been fully probed, so a cancel
                    // takes effect at the next port boundary or before the next probe command
                    // inside CheckConnectingTool.
                    if (m_isCanceledFlg)
                    {
                        // キャンセルされたので処理終了
                        m_isCanceledFlg = false;
                        break;
                    }
                }
                callback(null, new ToolModelItem { TmEnum = ToolModelEnum.NONE });
                return;
            }
            catch (Exception e)
            {
                ErrorLog.Write(e);
                callback(null, new ToolModelItem { TmEnum = ToolModelEnum.NONE });
            }
            finally
            {
                IsThreadRunningFlg = false;
            }
        }

        /// <summary>
        /// Opens the port found by the last search, sends each non-empty command in order and
        /// returns one reply line per command. Before each write it waits sendWaitTime ms by
        /// spinning on a Stopwatch. Writes use a fixed 2000 ms timeout, and readWaitTime is the
        /// per-character read timeout. The first exception, such as a read timeout, is logged and
        /// ends the loop, so the array holds only the replies received up to that point.
        /// </summary>
        public string[] SendCommand(string[] commandList, int readTimeout = 2000, int readWaitTime = 500, int sendWaitTime = 0)
        {
            responseCommnads = new List<string>();
            List<string> ret = new List<string>();
            // TryOpenCOM returns null when the port cannot be opened. The first write then throws
            // inside the try, and the result is an empty array.
            using (SerialPort serialPort = TryOpenCOM(m_checkedCOMNumber))
            {
                foreach (string command in commandList)
                {
                    if (command.Equals(""))
                    {
                        continue;
                    }

                    Stopwatch sw = new Stopwatch();
                    sw.Start();

                    try
                    {
                        while (sw.ElapsedMilliseconds < sendWaitTime) { }
                        sw.Stop();
                        WriteSerialPort(serialPort, command, 2000);
                        string response = "";

                        // Empty lines, such as a bare "\r\n", are read past. The loop ends only on
                        // a non-empty line or when ReadSerialPort throws on timeout.
                        while (true)
                        {
                            response = ReadSerialPort(serialPort, readWaitTime);
                            if (0 < response.Length)
                            {
                                break;
                            }
                        }
                        ret.Add(response);
                        responseCommnads.Add(response);
                    }
                    catch (Exception e)
                    {
                        ErrorLog.Write(e);
                        break;
                    }

                }

                return ret.ToArray();
            }
        }

        /// <summary>
        /// Opens COM&lt;comNumber&gt; at 9600 baud with 8 data bits, no parity, one stop bit and
        /// XON/XOFF flow control. On success the caller owns the open port and must dispose it. On
        /// any failure, such as a missing or busy port, the object is disposed, the error logged
        /// and null returned.
        /// </summary>
        private SerialPort TryOpenCOM(int comNumber)
        {
            SerialPort result = new SerialPort();
            try
            {
                result.PortName = "COM" + comNumber.ToString();
                result.BaudRate = 9600;
                result.DataBits = 8;
                result.StopBits = StopBits.One;
                result.Parity = Parity.None;
                result.NewLine = "\r\n";

                // hardware flowのRTS/CTSでは、J32使用時にhangupするので、software方式へ変更
                result.Handshake = Handshake.XOnXOff;
               
                result.Open();

                // OpenしてすぐBufferに残った文字列を削除し（ONよりの流れ）
                result.DiscardInBuffer();

                return result;
            }
            catch (Exception e) {
                result.Dispose();
                ErrorLog.Write(e);
                return null;
            }
        }

        /// <summary>
        /// Sends the probe commands in order and reads one line after each. Whatever command it was
        /// sent for, each reply is matched against all known prefixes. A reply that matches
        /// nothing, or a read that times out, moves on to the next command, and a cancel seen
        /// before a command stops probing. Returns NONE when no probe identifies the tool, or when
        /// the port is null or closed.
        /// </summary>
        private ToolModelItem CheckConnectingTool(SerialPort serialPort)
        {
            if (serialPort == null || serialPort.IsOpen == false)
            {
                return new ToolModelItem { TmEnum = ToolModelEnum.NONE };
            }
            string[] checkCommands = {
            "AT036?",   //R-FH, R-FD, T-FH, T-FD
			"CR04",		//R-FHD
			"CT04",     //T-UNKNOWN-OLD
        };

            foreach (string checkCommand in checkCommands)
            {
                if (m_isCanceledFlg)
                {
                    //キャンセルされていたら、処理を終了
                    break;
                }

                try
                {
                    WriteSerialPort(serialPort, checkCommand, 1000);
                    string response = ReadSerialPort(serialPort, 1000);
                    if (response.StartsWith("BR04"))
                    {
                        //応答結果がBR04ならR-FHD
                        return new ToolModelItem { TmEnum = ToolModelEnum.R_FHD256 };
                    }
                    else if (response.StartsWith("BT04"))
                    {
                        //応答結果がBT04ならT-UNKNOWN-OLD
                        try
                        {
                            Thread.Sleep(100);// 次のコマンドまで100msのインターバルを設ける

                            // A "BT04" reply is confirmed with "CT05". Only a "BT05" answer
                            // decides T_UNKNOWN_OLD; otherwise probing continues with the next
                            // command.
                            WriteSerialPort(serialPort, "CT05", 1000);
                            string cResponse = ReadSerialPort(serialPort, 1000);
                            if (cResponse.StartsWith("BT05"))
                            {
                                return new ToolModelItem { TmEnum = ToolModelEnum.T_UNKNOWN_OLD };
                            }
                        }
                        catch
                        {
                            //何も応答がなかったら、次へ進む。
                        }
                    }
                    else if (response.StartsWith("RE036,"))
                    {
                        // A new ToolModelItem keeps its default TmEnum, so a name with no mapping
                        // here returns that default and stops probing.
                        // Split(',')[1] is always present because the reply starts with "RE036,".
                        ToolModelItem ret = new ToolModelItem();
                        string toolModel = response.Split(',')[1];
                        // Names are compared exactly and case-sensitively. For example, the reply
                        // "RE036,T-FH" gives "T-FH" and maps to T_FH, and any text after a further
                        // comma is ignored.
                        if (toolModel.Equals("M-FH") || toolModel.Equals("R-FH"/*R005仕様は不明*/))
                        {
                            ret.TmEnum = ToolModelEnum.R_FH;   // # R-FH005
                        }
                        else if (toolModel.Equals("M-FD") || toolModel.Equals("R-FHD"/*R005仕様は不明*/))
                        {
                            ret.TmEnum = ToolModelEnum.R_FD;   // # R-FD005
                        }
                        else if (toolModel.Equals("T-FH"))
                        {
                            ret.TmEnum = ToolModelEnum.T_FH;   // # T-FH005
                        }
                        else if (toolModel.Equals("TPC"))
                        {
                            ret.TmEnum = ToolModelEnum.TPC;    // # TPC「温度チェック機能付き」
                        }
                        else if (toolModel.Equals("TPC2"))
                        {
                            ret.TmEnum = ToolModelEnum.TPC2;   // # TPC2「無線タイプ」
                        }
                        else if (toolModel.Equals("T-FHLSM"))
                        {
                            ret.TmEnum = ToolModelEnum.T_FHLSM;
                        }
                        else if (toolModel.Equals("T-TDFHM"))
                        {
                            ret.TmEnum = ToolModelEnum.T_TDFHM;
                        }
                        else if (toolModel.Equals("T-FHW"))
                        {
                            ret.TmEnum = ToolModelEnum.T_FHW;  // T-FHW005
                        }
                        else if (toolModel.Equals("T-FD"))
                        {
                            ret.TmEnum = ToolModelEnum.T_FD_NEW;  // # T-FD005
                        }
                        else if (toolModel.Equals("T-FDD"))
                        {
                            ret.TmEnum = ToolModelEnum.T_FDD_NEW;  // # T-FDD005
                        }
                        return ret;
                    }
                }
                catch
                {
                    //応答がなかったら次のコマンドへ
                }
            }
            //NONEなら何も応答が無かった
            return new ToolModelItem { IsEthernet = false, TmEnum = ToolModelEnum.NONE };
        }
    }
}
