/*
 * Reads the database connection string and the read and write file paths from appSettings keys
 * "cstr", "RFP" and "WFP"; a missing key yields null.
 */
using System.Configuration;
namespace FramWork
{
    public class Connection
    {
        public static string GetConnectionString()
        {            
           return  ConfigurationSettings.AppSettings["cstr"]; 
        }
        public static string GetReadFilePath()
        {
            return ConfigurationSettings.AppSettings["RFP"];
        }
        public static string GetWriteFilePath()
        {
            return ConfigurationSettings.AppSettings["WFP"];
        }
    }
}
