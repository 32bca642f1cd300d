/*
 * Exercises the static CommonMethods configuration helpers against a private copy of the shipped
 * Config/Configure.xml, which the constructor copies to a temp path and Dispose deletes. The tests
 * cover reading sections into nested dictionaries and building SysConfig and MesConfig from them.
 * They also cover persisting changes through the Save methods and UpdateConfig, and forwarding
 * messages to the UI delegates. Because CommonMethods keeps its state in static members, the
 * constructor's reset of xmlFilePath and Configxml is what keeps one test's config edits out of
 * the next.
 */
using CyleRa.Models;
using CyleRa.VirtualDataLibrary;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Xunit;

namespace CyleRa.VirtualDataLibrary.Tests
{
    public class CommonMethodsTests : IDisposable
    {
        /// <summary>
        /// GetTempFileName creates an empty file at a unique path, which File.Copy then overwrites
        /// because overwrite is true.
        /// </summary>
        private readonly string path = Path.GetTempFileName();

        public CommonMethodsTests()
        {
            // Resolved from the test output folder; if Configure.xml isn't there under Config,
            // File.Copy throws and every test fails in setup.
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "Configure.xml");
            File.Copy(shipped, path, true);
            CommonMethods.xmlFilePath = path;
            // xUnit builds a new instance for each test, so this reload undoes edits that an
            // earlier test made to the static dictionary.
            CommonMethods.Configxml = CommonMethods.ReadXmlConfig(path);
        }

        public void Dispose()
        {
            File.Delete(path);
        }

        [Fact]
        public void LoadSettings()
        {
            var config = CommonMethods.Configxml;
            // Values are kept as the raw strings from the file, so AutoStart reads "false", not a
            // bool.
            Assert.Equal("false", config["CONFIG_INFO"]["AutoStart"]);
            Assert.Equal("127.0.0.1", config["MES_CONFIG"]["MESURLAddressIP"]);
            Assert.Equal("49J", CommonMethods.GetConfigValue(config, "MES_CONFIG", "SiteCode", "x"));
            // GetConfigValue returns the fallback, here "x", when either the section or the key is
            // absent, where the dictionary indexer would throw.
            Assert.Equal("x", CommonMethods.GetConfigValue(config, "NO_SECTION", "SiteCode", "x"));
            Assert.Equal("x", CommonMethods.GetConfigValue(config, "MES_CONFIG", "NoKey", "x"));

            // Two sections named A: the later one replaces the earlier one whole rather than
            // merging, so k2 survives and k1 is gone.
            File.WriteAllText(path, "<Configuration><A><k1>1</k1></A><A><k2>2</k2></A></Configuration>");
            var repeated = CommonMethods.ReadXmlConfig(path);
            Assert.Equal("2", repeated["A"]["k2"]);
            Assert.False(repeated["A"].ContainsKey("k1"));
        }

        [Fact]
        public void SystemSettings()
        {
            SysConfig sys = CommonMethods.GetSysConfig();
            // GetSysConfig also stores its result in the static sysConfig field.
            Assert.Same(sys, CommonMethods.sysConfig);
            Assert.False(sys.AutoStart);
            Assert.Equal(0, sys.LockPeriod);

            // A value that doesn't parse makes GetSysConfig return null, and it clears the cached
            // sysConfig too.
            CommonMethods.Configxml["CONFIG_INFO"]["LockIntervalTime"] = "abc";
            Assert.Null(CommonMethods.GetSysConfig());
            Assert.Null(CommonMethods.sysConfig);
        }

        [Fact]
        public void MesSettings()
        {
            MesConfig mes = CommonMethods.GetMesConfig();
            Assert.Same(mes, CommonMethods.mesConfig);
            Assert.Equal("127.0.0.1", mes.MESURLAddressIP);
            Assert.Equal("PW-491", mes.lineCode);

            // With MES_CONFIG removed, GetMesConfig still returns an instance filled with built-in
            // defaults instead of null.
            CommonMethods.Configxml.Remove("MES_CONFIG");
            mes = CommonMethods.GetMesConfig();
            Assert.Equal("10.61.135.254", mes.MESURLAddressIP);
            Assert.Equal("0", mes.DMCJetCodeURL);
        }

        [Fact]
        public void ChangeSettings()
        {
            // The Save methods and UpdateConfig write to the file but leave the cached sysConfig
            // alone, as the asserts after them show: same instance, AutoStart still false.
            SysConfig before = CommonMethods.GetSysConfig();
            Assert.True(CommonMethods.SaveAutoStart(true));
            CommonMethods.SaveAutoLogin(true);
            CommonMethods.SaveAutoLock(true);
            CommonMethods.SaveLockPeriod(5);
            CommonMethods.SaveAutoQieHuanM(true);
            CommonMethods.SaveIsDebug(true);
            CommonMethods.SaveQieHuanMPeriod(6);
            CommonMethods.SaveShowSeriesCount(7);
            CommonMethods.SaveSwipeCardMode(true);
            CommonMethods.SaveOpenMesModel(true);
            CommonMethods.SaveGetMesParam(true);
            CommonMethods.SaveSaveThreadTime(true);
            CommonMethods.UpdateConfig("MES_CONFIG", "LineCode", "L2");
            Assert.Same(before, CommonMethods.sysConfig);
            Assert.False(CommonMethods.sysConfig.AutoStart);

            // Reloading from disk lets GetSysConfig see the saved values: all nine flags come back
            // true and the three numbers come back as 5, 6 and 7.
            CommonMethods.Configxml = CommonMethods.ReadXmlConfig(path);
            SysConfig sys = CommonMethods.GetSysConfig();
            Assert.True(sys.AutoStart && sys.AutoLogin && sys.AutoLock && sys.AutoQieHuanM && sys.IsDebugMode
                && sys.SwipeCardMode && sys.MesModeSwitching && sys.GetMesParam && sys.SaveThreadTime);
            Assert.Equal(new[] { 5, 6, 7 }, new[] { sys.LockPeriod, sys.QieHuanMPeriod, sys.ShowSeriesCount });
            Assert.Equal("L2", CommonMethods.GetMesConfig().lineCode);

            string saved = File.ReadAllText(path);
            // "1key" is not a legal XML element name, so WriteXmlFile throws XmlException, and the
            // compare after it shows the file keeps its previous content.
            var bad = new Dictionary<string, Dictionary<string, string>> { { "A", new Dictionary<string, string> { { "1key", "v" } } } };
            Assert.Throws<XmlException>(() => CommonMethods.WriteXmlFile(bad, path));
            Assert.Equal(saved, File.ReadAllText(path));

            // The Save methods index Configxml directly, so with no CONFIG_INFO section they throw
            // KeyNotFoundException rather than return false.
            CommonMethods.Configxml = new Dictionary<string, Dictionary<string, string>>();
            Assert.Throws<KeyNotFoundException>(() => CommonMethods.SaveAutoStart(true));
        }

        [Fact]
        public void UiCallbacks()
        {
            // With every delegate null, each helper call below returns without throwing.
            CommonMethods.AddLogDelegate = null;
            CommonMethods.AddOPLogDelegate = null;
            CommonMethods.AddDataMonitorDelegate = null;
            CommonMethods.AddAlarmDelegate = null;
            CommonMethods.ChangeParamDelegate = null;
            CommonMethods.AddLog(true, "none");
            CommonMethods.AddOPLog(true, "none");
            CommonMethods.AddDataMonitorLog(1, "none");
            CommonMethods.AddAlarmLog(new SysLog());
            CommonMethods.ChangeParamData();

            // Each helper passes its arguments to its own delegate exactly once and in call order;
            // bool plus string gives "Truea" because a bool formats as True.
            var seen = new List<object>();
            var log = new SysLog();
            CommonMethods.AddLogDelegate = (e, s) => seen.Add(e + s);
            CommonMethods.AddOPLogDelegate = (e, s) => seen.Add(e + s);
            CommonMethods.AddDataMonitorDelegate = (t, s) => seen.Add(t + s);
            CommonMethods.AddAlarmDelegate = l => seen.Add(l);
            CommonMethods.ChangeParamDelegate = () => seen.Add("param");
            CommonMethods.AddLog(true, "a");
            CommonMethods.AddOPLog(false, "b");
            CommonMethods.AddDataMonitorLog(2, "c");
            CommonMethods.AddAlarmLog(log);
            CommonMethods.ChangeParamData();
            Assert.Equal(new object[] { "Truea", "Falseb", "2c", log, "param" }, seen);
        }
    }
}
