/*
 * Console entry point that loads the XML configuration, optionally rewrites one entry from the
 * command line, then prints every public property of the system and MES settings through the log
 * callback.
 */
using CyleRa.VirtualDataLibrary;
using System;

namespace Example
{
    public class Program
    {
        public static void Main(string[] args)
        {
            // Set before anything else so that errors raised while reading or converting the
            // config reach the console; isError adds the ERROR prefix.
            CommonMethods.AddLogDelegate = (isError, info) => Console.WriteLine((isError ? "ERROR: " : "") + info);
            CommonMethods.Configxml = CommonMethods.ReadXmlConfig(CommonMethods.xmlFilePath);
            // Exactly three arguments are read as section, key and value, e.g. MES_CONFIG LineCode
            // L2; any other count changes nothing.
            if (args.Length == 3)
            {
                CommonMethods.UpdateConfig(args[0], args[1], args[2]);
            }

            object sysConfig = CommonMethods.GetSysConfig();
            if (sysConfig == null)
            {
                CommonMethods.AddLog(true, "CONFIG_INFO in " + CommonMethods.xmlFilePath + " does not convert");
            }
            // A null config is skipped after the failure is logged above.
            foreach (object config in new[] { sysConfig, CommonMethods.GetMesConfig() })
            {
                if (config == null)
                {
                    continue;
                }
                foreach (var property in config.GetType().GetProperties())
                {
                    CommonMethods.AddLog(false, property.Name + " = " + property.GetValue(config));
                }
            }
        }
    }
}
