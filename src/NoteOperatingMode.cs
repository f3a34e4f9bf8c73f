/*
 * Reads the OperatingMode app setting: "0" gives true, and any other value or a missing key gives
 * false.
 */
using System;
using System.Configuration;

namespace Client.Exp.ShareClass
{
    /// <summary>
    /// 运单录入方式
    /// </summary>
    public class NoteOperatingMode
    {
        /// <summary>
        /// 是否是速运运单录方式，true:速运功能，false:校园快递方式
        /// </summary>
        /// <returns></returns>
        public static bool IsExpressDelivery()
        {
            try
            {
                if (ConfigurationManager.AppSettings["OperatingMode"] == "0")
                {
                    return true;
                }

                return false;

            }
            catch (Exception ex)
            {
                // If reading the configuration throws, the method falls back to true.
                return true;
            }
        }
    }
}
