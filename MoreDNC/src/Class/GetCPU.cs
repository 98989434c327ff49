/*
 * Reads processor identifiers through WMI's Win32_Processor class. GetTwoCPU concatenates the
 * ProcessorId of every returned instance, while GetOneCPU reads only the instance with DeviceID
 * CPU0, showing any error through Msgbox.ErrMsgBox and returning null.
 */
using System;
using System.Management;
namespace MoreDNC.Class
{
    /// <summary>
    /// GetCPU 取到CPU資訊
    /// </summary>
    public class GetCPU {

        public string GetTwoCPU() {

            string Result = "";
            String strPath = "SELECT * FROM Win32_Processor";
            ManagementObjectSearcher mySearcher1 = new ManagementObjectSearcher(strPath);
            foreach (ManagementObject mReturn in mySearcher1.Get()) {
                // IDs are appended with no separator; with no instances the result stays empty.
                Result += mReturn["ProcessorId"].ToString();
            }
            return Result;
        }

        public string GetOneCPU() {
            try
            {
                string Result = "";
                string strClass = "Win32_Processor";
                string strDevice = "CPU0";
                // Builds the object path Win32_Processor.DeviceID="CPU0", binding to that single
                // instance.
                ManagementObject mReturn = new ManagementObject(strClass + ".DeviceID=\"" + strDevice + "\"");
                Result = mReturn.GetPropertyValue("ProcessorId").ToString();
                return Result;
            }
            catch (Exception ex) {
                Msgbox.ErrMsgBox(ex);
                return null;
            }
            finally {
                // Runs after both the return and the catch.
                GC.Collect();
            }
        }
    }
}
