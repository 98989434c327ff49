/*
 * Builds a machine code from a network adapter's MAC address and a CPU or motherboard identifier,
 * and checks it against a built-in list of encoded codes. It also runs a trial-period check
 * against timestamps kept in the registry. GetCode interleaves the two hardware strings and
 * encodes them with SetNum. 搜尋 decodes that result and each stored entry with SetNum2 and SetNum3
 * and compares them, and CheckManagement records a match under the Transmission key.
 * Check_BetaDate stamps the first-run time into two stores, and later rejects copies that
 * disagree, a clock set earlier, a set error flag, or a MsgSystem1 value that SetNum5 does not
 * decode back to the stored time.
 */
using System;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using System.Net.NetworkInformation;
using System.Management;
using System.Diagnostics;
namespace MoreDNC.Class
{
    class ClassPassWord
    {
        /// <summary>
        /// Entries are filled by LoadCode and compared by 搜尋; the scan stops at the first null or
        /// empty slot, so only the leading filled entries are ever checked.
        /// </summary>
        string[] code1 = new string[1000];
        GetCPU GCPU = new GetCPU();
        /// <summary>
        /// Holds the second copy of the first-run timestamp (value CBD), which Check_BetaDate
        /// compares with the copy kept through Interaction settings.
        /// </summary>
        private static string Setting1 = @"HKEY_CURRENT_USER\SYSTEM2\MAIN\";
        /// <summary>
        /// Holds the LError flag; Check_BetaDate writes "1" here when the two timestamp copies
        /// disagree, and every later check returns false while it stays "1".
        /// </summary>
        private static string Setting2 = @"HKEY_CURRENT_USER\SYSTEM2\LError\";
        /// <summary>
        /// Holds MsgSystem1 (encoded timestamp), MsgSystem2 (matched code from CheckManagement) and
        /// MsgSystem3 (plain timestamp text).
        /// </summary>
        private static string SettingSystem1 = @"HKEY_CURRENT_USER\Transmission\";
        /// <summary>
        /// Offset that SetNum subtracts from each character code and SetNum2/SetNum3 add back;
        /// SetNum also passes it to DecimalToString as the radix.
        /// </summary>
        private static int CodeAdd = 45;
        private static int CodeAdd2 = 36;
        /// <summary>
        /// Width of each digit pair when the encoders and decoders slice their intermediate digit
        /// strings.
        /// </summary>
        private static int Stop = 2;
        private const bool RD = true;
        public static bool MoreHelp = true;
        /// <summary>
        /// Decoded local machine code, shared by CheckManagement and 搜尋 and compared with each
        /// decoded stored entry.
        /// </summary>
        private string sTempGetCode;
        public static int SendModeNum;
        private void LoadCode()
        {
            code1[0] = "3L3P4OLLPPML9P4P43P3437343395PBL";
            code1[1] = "343A3B3L3P3L3P3P33333337333POL35";
            code1[2] = "3L3P4OKLCP5LNP5PN3M3739343395PB9";
        }
        /// <summary>
        /// Returns the index of the first stored entry whose SetNum3 decoding equals the decoded
        /// local code, or -1 when none matches or anything throws.
        /// </summary>
        private int 搜尋()
        {
            // GetCode returns the SetNum encoding of the hardware string, so SetNum2 turns it back
            // into the raw interleaved string before the comparison.
            sTempGetCode = SetNum2(GetCode());
            try
            {
                LoadCode();
                for (int i = 0; i < code1.Length; i++)
                {
                    if (code1[i] != "" && code1[i] != null)
                    {
                        if (sTempGetCode == SetNum3(code1[i]))
                        {
                            return i;
                        }
                    }
                    else if (code1[i] == "" || code1[i] == null)
                    {
                        // An empty slot marks the end of the list; with three entries loaded, the
                        // scan ends at index 3 instead of walking all 1000 slots.
                        break;
                    }
                }
                return -1;
            }
            catch (Exception EE)
            {
                string ss = EE.StackTrace;
                return -1;
            }
            finally
            {
                GC.Collect();
            }
        }
        /// <summary>
        /// 用來檢查註冊機換身份為管理人
        /// </summary>
        /// <returns></returns>
        public bool CheckManagement()
        {
            sTempGetCode = SetNum2(GetCode());
            try
            {
                int index1 = 搜尋();
                if (index1 != -1)
                {
                    SendModeNum = 1;
                    // Stores the matched stored entry in its encoded form, not the local code.
                    Registry.SetValue(SettingSystem1, "MsgSystem2", code1[index1]);
                    return true;
                }
                else
                {
                    SendModeNum = 1;
                    return false;
                }
            }
            catch (Exception EE)
            {
                string ss = EE.StackTrace;
                return false;
            }
            finally
            {
                GC.Collect();
            }
        }
        /// <summary>
        /// 註冊機密碼加密程式
        /// </summary>
        /// <param name="Str"></param>
        /// <returns></returns>
        private static string SetNum(string Str)
        {
            try
            {
                string Str1 = null;
                string Str2 = "";
                // Strings.Mid is 1-based, hence i runs from 1 to Str.Length.
                for (int i = 1; i < Str.Length + 1; i++)
                {
                    // Each character becomes its code minus 45, written as two digits, so 'A' (65)
                    // gives "20" and '0' (48) gives "03". The pairing below assumes every code
                    // lies between 45 and 144, so that each difference has exactly two digits.
                    Str1 = Str1 + ((int)Strings.Asc(Strings.Mid(Str, i, 1)) - CodeAdd).ToString("00");
                }
                for (int ii = 0; ii < Str1.Length; ii += 2)
                {
                    // Each pair is rewritten in base 45. For the hex digits GetCode supplies, the
                    // values are 3–12 or 20–25, all below 45, so each pair becomes one character:
                    // "20" gives 'K' and "03" gives '3'.
                    Str2 = Str2 + DecimalToString(decimal.Parse(Str1.Substring(ii, Stop)), CodeAdd);
                }

                return Str2;
            }
            catch (Exception EE)
            {
                string ss = EE.StackTrace;
                return null;
            }
            finally
            {
                GC.Collect();
            }

        }
        /// <summary>
        /// 比對程式--二次解密--針對註冊碼 實施
        /// </summary>
        /// <param name="Str"></param>
        /// <returns></returns>
        private static string SetNum2(string Str)
        {
            try
            {
                string Str1 = null;
                string Str2 = "";
                // Each input character becomes its index in the character table as a two-digit
                // string; for 'K' this is "20".
                Str2 = Str2 + string.Format(RDecimalToString(Str.Substring(0, 1).ToString(), 10), "00");
                for (int i = 1; i < Str.Length; i++)
                {
                    Str2 = Str2 + (string.Format(RDecimalToString(Str.Substring(i, 1).ToString(), 10), "00"));
                }
                for (int ii = 1; ii < Str2.Length + 1; ii += Stop)
                {
                    // Each two-digit index plus 45 becomes a character again, which undoes SetNum:
                    // "20" gives 65, which is 'A'.
                    Str1 = Str1 + Strings.Chr(int.Parse(Strings.Mid(Str2, ii, Stop)) + CodeAdd).ToString();
                }
                return Str1;
            }
            catch (Exception EE)
            {
                string ss = EE.StackTrace;
                // An empty Str makes Substring(0, 1) throw, which lands here and returns null.
                return null;
            }
            finally
            {
                GC.Collect();
            }

        }
        /// <summary>
        /// 比對程式--二次解密--針對本機硬體資料實施
        /// </summary>
        /// <param name="Str"></param>
        /// <returns></returns>
        private string SetNum3(string Str)
        {
            // Same steps as SetNum2; 搜尋 applies this to each stored entry so that both sides of
            // the comparison are decoded the same way.
            try
            {
                string Str1 = null;
                string Str2 = "";
                Str2 = Str2 + string.Format(RDecimalToString(Str.Substring(0, 1).ToString(), 10), "00");
                for (int i = 1; i < Str.Length; i++)
                {
                    Str2 = Str2 + (string.Format(RDecimalToString(Str.Substring(i, 1).ToString(), 10), "00"));
                }
                for (int ii = 1; ii < Str2.Length + 1; ii += Stop)
                {
                    Str1 = Str1 + Strings.Chr(int.Parse(Strings.Mid(Str2, ii, Stop)) + CodeAdd).ToString();
                }
                return Str1;
            }
            catch (Exception EE)
            {
                string ss = EE.StackTrace;
                return null;
            }
            finally
            {
                GC.Collect();
            }

        }
        /// <summary>
        /// 註冊機密碼加密依日期用另一種方法實施
        /// </summary>
        /// <param name="Str"></param>
        /// <returns></returns>
        private static string SetNum4(string Str)
        {
            try
            {
                string Str1 = null;
                string Str2 = "";
                for (int i = 1; i < Str.Length + 1; i++)
                {
                    // As in SetNum, but with offset 36: timestamp digits (codes 48–57) become
                    // 12–21, so '5' gives "17".
                    Str1 = Str1 + ((int)Strings.Asc(Strings.Mid(Str, i, 1)) - CodeAdd2).ToString("00");
                }
                for (int ii = 0; ii < Str1.Length; ii += 2)
                {
                    // Values 12–21 are below 36, so each digit maps to one character: "17" gives
                    // 'H'.
                    Str2 = Str2 + DecimalToString(decimal.Parse(Str1.Substring(ii, Stop)), CodeAdd2);
                }

                return Str2;
            }
            catch (Exception EE)
            {
                string ss = EE.StackTrace;
                return null;
            }
            finally
            {
                GC.Collect();
            }

        }
        /// <summary>
        /// 比對程式--二次解密--針對系統日期
        /// </summary>
        /// <param name="Str"></param>
        /// <returns></returns>
        private static string SetNum5(string Str)
        {
            try
            {
                string Str1 = null;
                string Str2 = "";
                Str2 = Str2 + string.Format(RDecimalToString(Str.Substring(0, 1).ToString(), 10), "00");
                for (int i = 1; i < Str.Length; i++)
                {
                    Str2 = Str2 + (string.Format(RDecimalToString(Str.Substring(i, 1).ToString(), 10), "00"));
                }
                for (int ii = 1; ii < Str2.Length + 1; ii += Stop)
                {
                    // Reverses SetNum4: 'H' is table index 17, and 17 + 36 = 53 gives '5'.
                    Str1 = Str1 + Strings.Chr(int.Parse(Strings.Mid(Str2, ii, Stop)) + CodeAdd2).ToString();
                }
                return Str1;
            }
            catch (Exception EE)
            {
                string ss = EE.StackTrace;
                return null;
            }
            finally
            {
                GC.Collect();
            }

        }
        /// <summary>
        /// 10進制轉為任何進制
        /// </summary>
        /// <param name="nNum"></param>
        /// <param name="nBase"></param>
        /// <returns></returns>
        private static string DecimalToString(decimal nNum, int nBase)
        {
            try
            {
                // A value's digit is its index in this table, and RDecimalToString searches the
                // same table to reverse the mapping.
                char[] base_int_to_str_char =
  "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqstuvwxyz".ToCharArray();
                string str = "";
                // Digits are produced least significant first and prepended. The division is
                // decimal, so nNum keeps a fraction, and the cast in the index truncates it.
                while (nNum > nBase)
                {
                    str = base_int_to_str_char[(int)(nNum % nBase)] + str;
                    nNum /= nBase;
                }
                // A value of 0 enters neither branch, so it returns an empty string and the
                // character vanishes from the encoding.
                if (nNum >= 1)
                {
                    str = base_int_to_str_char[(int)(nNum % nBase)] + str;
                }

                return str;
            }
            catch (Exception EE)
            {
                string ss = EE.StackTrace;
                return null;
            }
            finally
            {
                GC.Collect();
            }
        }
        /// <summary>
        /// 這個咚咚是用來反解 給他二位字串 反解出ＤＥＣＩＭＡＬ值
        /// 譬如　ＢＦ 　反解出　２２２　　；要搭佩納羅ＲＯＯＴＳ（）使用
        /// 例如　　ＦＦ　為　　（　１５Ｘ１６ｆ　＋　１５Ｘ１６０）
        /// Ｒｏｏｔｓ　＝　（16  ，1）＝１６
        /// ＢＦ　為　（１１　Ｘ　１６ｆ　＋　１５　Ｘ　１６０）
        /// Ｒｏｏｔｓ　＝　（１６　＝　１）＝　１６
        /// </summary>
        /// <param name="Str"></param>
        /// <param name="nBase"></param>
        /// <returns></returns>
        private static string RDecimalToString(string Str, int nBase)
        {
            char[] base_int_to_str_char =
 "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqstuvwxyz".ToCharArray();
            int Num = 0;
            int Num2 = 0;
            try
            {
                // Each matched character sets Num to its table index times nBase raised to the
                // number of earlier matches.
                for (int i1 = 1; i1 < Str.Length + 1; i1++)
                {
                    for (int i2 = 0; i2 < base_int_to_str_char.Length; i2++)
                    {
                        if (Strings.Mid(Str, i1, 1) == base_int_to_str_char[i2].ToString())
                        {
                            // Num is replaced, not added to; every caller in this class passes one
                            // character, so the result is that character's index formatted "00".
                            Num = (i2 * Roots(nBase, Num2));
                            Num2++;
                            break;
                        }
                    }
                }

                // A character not found in the table leaves Num at 0 and yields "00".
                return Num.ToString("00");
            }
            catch (Exception EE)
            {
                string ss = EE.StackTrace;
                return null;
            }
            finally
            {
                GC.Collect();
            }
        }
        /// <summary>
        /// Raises Num to the power Num2 by repeated multiplication; exponent 0 returns 1, which is
        /// the only exponent RDecimalToString reaches with one-character input.
        /// </summary>
        private static int Roots(int Num, int Num2)
        {
            int Total = 0;
            try
            {
                if (Num2 != 0)
                {
                    for (int i = 0; i < Num2; i++)
                    {
                        Total = Total * Num;
                    }
                }
                else
                {
                    Total = 1;
                }
                return Total;
            }
            catch (Exception EE)
            {
                string ss = EE.StackTrace;
                return 0;
            }
            finally
            {
                GC.Collect();
            }
        }
        /// <summary>
        /// 取得本機密碼
        /// </summary>
        /// <returns></returns>
        public string GetCode()
        {
            string CPUID;
            NetworkInterface nic = null;
            int i;
            // Picks the first adapter whose description contains "Ethernet" and none of the
            // excluded words; if none matches, nic is left holding the last adapter enumerated.
            for (i = 0; i <= NetworkInterface.GetAllNetworkInterfaces().Length - 1; i++)
            {
                nic = NetworkInterface.GetAllNetworkInterfaces()[i];
                if ((nic.Description.Contains("Ethernet") & (nic.Description.Contains("藍牙") == false & (nic.Description.Contains("Bluttooth") == false & nic.Description.Contains("Wireless") == false))))
                {
                    nic = NetworkInterface.GetAllNetworkInterfaces()[i];
                    break;
                }
            }
            if (nic == null)
            {
                nic = NetworkInterface.GetAllNetworkInterfaces()[0];
            }
            PhysicalAddress Mac = nic.GetPhysicalAddress();
            try
            {
                // The interleaving below needs at least 16 characters here. A six-byte address
                // gives 12 hex digits, and the four-character suffix brings that to 16; an empty
                // address makes Substring throw, and GetCode then returns "".
                string Temp = Mac.ToString() + "1028";
                // Tries two CPU sources, then the motherboard serial with "A" appended, then a
                // fixed value.
                CPUID = GCPU.GetOneCPU();
                if (CPUID == "")
                {
                    CPUID = GCPU.GetTwoCPU();
                    if (CPUID == "")
                    {
                        CPUID = GetMotherBoardSerialNumber() + "A";
                        if (CPUID == "")
                        {
                            CPUID = "BFEBFBFF000006FB";
                        }
                    }
                }

                // Keeps the first 16 characters; anything shorter is replaced by the fixed value,
                // so the interleaving always gets 16 CPU characters.
                if (CPUID.Length >= 16)
                {
                    CPUID = CPUID.Substring(0, 16);
                }
                else
                {
                    CPUID = "BFEBFBFF000006FB";
                }
                string Str = CPUID;//CPU


                // Each insertion lands at an even index, so Temp and CPU characters alternate,
                // starting with Temp: Temp "AB…" and CPU "XY…" give "AXBY…", 32 characters in all.
                for (int ti = 0; ti <= 15; ti++)
                {
                    Str = Str.Insert((ti * 2), Temp.Substring(ti, 1));
                }
                return SetNum(Str);
            }
            catch (Exception EE)
            {
                string ss = EE.StackTrace;
                return "";
            }
            finally
            {
                GC.Collect();
            }
        }
        /// <summary>
        /// 取得主機板號碼
        /// </summary>
        /// <returns></returns>
        private string GetMotherBoardSerialNumber()
        {
            try
            {
                // Takes only the first Win32_BaseBoard instance's SerialNumber. If there are no
                // instances the result is ""; a missing property or a failed query gives null
                // through the catch.
                System.Management.ManagementClass mangnmt = new System.Management.ManagementClass("WIN32_BaseBoard");
                System.Management.ManagementObjectCollection pbArray = mangnmt.GetInstances();
                string mainboardNO = "";
                foreach (System.Management.ManagementObject pbObject in pbArray)
                {
                    mainboardNO = pbObject["SerialNumber"].ToString();
                    break;
                }
                return mainboardNO;
            }
            catch (Exception EE)
            {
                string ss = EE.StackTrace;
                return null;
            }
            finally
            {
                GC.Collect();
            }

        }
        /// <summary>
        /// 清除試用日期
        /// </summary>
        private void ClearBetaDate()
        {
            try
            {
                // With the Interaction setting deleted, Check_BetaDate reads the default "N",
                // takes its first-run branch and writes fresh timestamps.
                Interaction.DeleteSetting("LanDNC", "SystemDate3", "CBD");
                Registry.SetValue(Setting1, "CBD", "N");
                Registry.SetValue(Setting2, "LError", "0");
            }
            catch (Exception EE)
            {
                string ss = EE.StackTrace;
            }
            finally
            {
                GC.Collect();
            }
        }
        /// <summary>
        /// 檢查試用日期
        /// </summary>
        /// <returns></returns>
        public static bool Check_BetaDate()
        {
            string VBString;
            string CString;
            string sLError = "0";
            string MsgSystem1 = "";
            string MsgSystem2 = "";
            try
            {
                // First copy of the first-run time; "N" means no run has been recorded yet.
                CString = Interaction.GetSetting("LanDNC", "SystemDate3", "CBD", "N");
                try
                {
                    // GetValue returns null when the key is missing, so ToString throws and the
                    // catch falls back to "N".
                    VBString = Registry.GetValue(Setting1, "CBD", "N").ToString();
                }
                catch (Exception EE)
                {
                    string ss = EE.StackTrace;
                    VBString = "N";
                }
                finally
                {
                    GC.Collect();
                }
                try
                {
                    sLError = Registry.GetValue(Setting2, "LError", "0").ToString();
                }
                catch (Exception EE)
                {
                    string ss = EE.StackTrace;
                    sLError = "0";
                }
                finally
                {
                    GC.Collect();
                }
                //檢查是否使用過
                if (CString == "N")
                {
                    // One captured time is written to both stores and encoded into MsgSystem1, so
                    // later calls can cross-check them.
                    DateTime BakTime = DateTime.Now;
                    CString = BakTime.ToString("MM/yyy/dd hh:mm:ss");
                    Registry.SetValue(Setting1, "CBD", CString);
                    VBString = BakTime.ToString("yyyy/MM/dd hh:mm:ss");
                    Interaction.SaveSetting("LanDNC", "SystemDate3", "CBD", CString);
                    // Digits only, in the same order that MsgSystem3 has once its separators are
                    // stripped below.
                    MsgSystem1 = BakTime.ToString("MMyyyddhhmmss");
                    Registry.SetValue(SettingSystem1, "MsgSystem1", SetNum4(MsgSystem1));
                    Registry.SetValue(SettingSystem1, "MsgSystem2", "");
                    Registry.SetValue(SettingSystem1, "MsgSystem3", CString);
                }
                // Both copies go through DateTime.Parse, so differing text layouts of the same
                // moment compare equal.
                CString = DateTime.Parse(CString).ToString();
                VBString = DateTime.Parse(VBString).ToString();
                //檢查是否遭破壞
                if (CString != VBString)
                {
                    // The flag persists, so later calls also fail until it is reset, as
                    // ClearBetaDate does.
                    Registry.SetValue(Setting2, "LError", "1");
                    return false;
                }
                //檢查是否過期
                DateTime BTime = DateTime.Parse(CString);
                // Rejects a clock set earlier than the recorded start, and any flag left by an
                // earlier call.
                if (DateTime.Now < BTime || sLError == "1")
                {
                    return false;
                }
                else if (BTime > DateTime.Now.AddDays(15))
                {
                    return false;
                }
                else
                {
                    MsgSystem1 = Registry.GetValue(SettingSystem1, "MsgSystem1", "").ToString();
                    // Stripping "/", ":" and spaces from the "MM/yyy/dd hh:mm:ss" text leaves the
                    // same "MMyyyddhhmmss" layout that was encoded into MsgSystem1.
                    MsgSystem2 = Registry.GetValue(SettingSystem1, "MsgSystem3", "").ToString().Replace("/", "").Replace(":", "").Replace(" ", "");
                    if (SetNum5(MsgSystem1) != MsgSystem2)
                    {
                        return false;
                    }
                    return true;
                }

            }
            catch (Exception EE)
            {
                string ss = EE.StackTrace;
                // Any exception, including a timestamp that DateTime.Parse cannot read, ends the
                // check with false.
                return false;
            }
            finally
            {
                GC.Collect();
            }
        }
    }
}
