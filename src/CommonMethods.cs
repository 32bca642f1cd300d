/*
 * Acts as the process-wide shared state for the application: static fields hold database helpers,
 * PLC and meter clients, UI callbacks, counters, queues, file paths and the loaded settings, and
 * any thread touching the class reads and writes the same instances. Log and refresh calls go out
 * through static delegates that a consumer must attach first; with none attached, the message is
 * dropped. Settings live in the two-level Configxml dictionary: ReadXmlConfig builds such a
 * dictionary from XML, GetSysConfig and GetMesConfig turn its sections into typed objects, and
 * UpdateConfig and the Save methods change one entry and then rewrite the whole XML file.
 */
using CyleRa.DAL;
using CyleRa.Helper;
using CyleRa.MES;
using CyleRa.Models;
using PLC;
using PLC.PLCAlarm;
using PLCCommunication.Modbus;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;

namespace CyleRa.VirtualDataLibrary
{
    /// <summary>
    /// All members are static and are initialized when the class is first used, so every helper
    /// object below is created at that moment; if any of those constructors throws, the type
    /// initializer fails and the class cannot be used for the rest of the process.
    /// </summary>
    public class CommonMethods
    {
        /// <summary>
        /// 创建SQLSugar实例
        /// </summary>
        public static ISugarHepler db = new SQLSugarService();

        //服务器
        public static ISugarHepler dbServer = new SQLSugarService();
        /// <summary>
        /// Get-only auto-properties are set once during type initialization; callers can change the
        /// objects' contents but cannot swap in other instances.
        /// </summary>
        public static DBSQL dBSQL { get; } = new DBSQL();
        public static M_DBCtrl m_DBCtrl { get; } = new M_DBCtrl();

        /// <summary>
        /// 存储 PLC 设备的连接状态、站号以及线圈和寄存器的值
        /// </summary>
        public static readonly Dictionary<PlcReadWriteBase, Dictionary<string, object>> plcStatuses = new Dictionary<PlcReadWriteBase, Dictionary<string, object>>();

        /// <summary>
        /// 报警处理
        /// </summary>
        public static AlarmManager alarmManager = new AlarmManager();

        /// <summary>
        /// mes
        /// </summary>
        public static IMes hbgMes = new MesDataProcess();

        public static bool IsUpMes { get; set; }
        //点击启动验证时保存的人员姓名
        public static string strWorker { get; set; }

        /// <summary>
        /// 工艺参数
        /// </summary>
        public static ProductModelParam parRange = new ProductModelParam();

        /// <summary>
        /// 扫描枪
        /// </summary>
        public static ScanerHook listener = new ScanerHook();

        /// <summary>
        /// 存储焊接功率数据的队列
        /// </summary>
        public static List<Queue<double>> QWeldingPowerData = new List<Queue<Double>>();

        /// <summary>
        /// 存储平整度数据的队列
        /// </summary>
        public static List<Queue<double>> QPlanenessData = new List<Queue<Double>>();

        /// <summary>
        /// 当前登录人
        /// </summary>
        public static SysAdmin currentAdmin = null;

        /// <summary>
        ///是否登录成功
        /// </summary>
        public static bool IsLoginOk = false;

        /// <summary>
        /// 设备Run/Stop状态
        /// </summary>
        public static bool IsRun { get; set; } = false;

        /// <summary>
        /// 设备状态代码
        /// </summary>
        public static int DeviceStatus = 0;

        /// <summary>
        /// 设备GUID
        /// </summary>
        public static string DeviceGuid = "";

        /// <summary>
        /// 通讯状态
        /// </summary>
        public static List<bool> Statues { get; set; }

        /// <summary>
        /// 报警状态
        /// </summary>
        public static bool EMCStatues { get; set; }

        public static string LastResetTime { get; set; }

        public static int LastHour { get; set; }

        //保存线圈数组
        public static List<Models.Group> ListOmronGroups { get; set; }

        /// <summary>
        /// 首件
        /// </summary>
        public static bool IsFirst = false;

        /// <summary>
        /// 参数列表
        /// </summary>
        public static List<Models.ParamList> paramlists { get; set; }

        /// <summary>
        /// Holds the object most recently built by GetSysConfig and becomes null when that read
        /// fails; the Save methods change only Configxml and the file, so this object stays stale
        /// until GetSysConfig runs again.
        /// </summary>
        public static SysConfig sysConfig = new SysConfig();

        /// <summary>
        /// 两台充电桩
        /// </summary>
        public static List<ElectricEnergy> listElectricEnergy = new List<ElectricEnergy>();

        /// <summary>
        /// 数采使用
        /// </summary>
        public static JetClientHelper jetClientA = new JetClientHelper();

        /// <summary>
        /// 数采使用
        /// </summary>
        public static JetClientHelper jetClientB = new JetClientHelper();

        /// <summary>
        /// Created during type initialization like the other device helpers.
        /// </summary>
        public static EnergyMeterHelper energyMeter = new EnergyMeterHelper();

        /// <summary>
        /// 消息历史记录行数
        /// </summary>
        public static int ChatLineCount = 3;

        /// <summary>
        /// mes连接状态
        /// </summary>
        public static bool connectState = false;

        //计数
        public static int tickCount = 0;

        /// <summary>
        /// 退出时复位计数
        /// </summary>
        public static int tickHomeCount = 0;

        //设备产量指示
        public static bool IsStartZNDB { get; set; } = false;

        //白班夜班
        public static string strClass { get; set; } = "白班";
        /// <summary>
        /// Replaced by each GetMesConfig call, so it reflects Configxml only as of the last read.
        /// </summary>
        public static MesConfig mesConfig = new MesConfig();
        /// <summary>
        /// Kept as text rather than as a TimeSpan, so any time comparison has to parse it first.
        /// </summary>
        public static string ChangeClassTime { get; set; } = "20:30:00";
        /// <summary>
        /// Both counters start at zero and are not changed anywhere in this class.
        /// </summary>
        public static int LastTotalNum { get; set; } = 0;
        public static int LastOkNum { get; set; } = 0;

        /// <summary>
        /// Chart series start empty; nothing here fills or trims them.
        /// </summary>
        public static List<Chart12HourData> Lst_Prod12HourData = new List<Chart12HourData>();

        //不良代码统计
        public static List<ChartDataType> Lst_DefectTypeQty = new List<ChartDataType>();

        public static List<ChartDataType> Lst_AlarmTop10_Qty = new List<ChartDataType>();

        //滑动轨道的报警状态
        public static string SlideAlarmText = "当前无报警";

        //响应状态
        public static ManualResetEvent ResetEventRecv = new ManualResetEvent(true);

        public static bool IsExit = false;

        //退出
        public static bool LoginOut = false;

        /// <summary>
        /// 加密除尘用电
        /// </summary>
        public static double JiaDL = 0;

        /// <summary>
        /// 防静电风速
        /// </summary>
        public static List<float> AntiDustAirSpeed = new List<float>();


        /// <summary>
        /// RS485仪表
        /// </summary>
        public static List<ModbusRtu> EM_modbusRtus = new List<ModbusRtu>();

        /// <summary>
        /// 是否读取到仪表数据
        /// </summary>
        public static List<bool> EM_ComResult = new List<bool>();

        /// <summary>
        /// 开机开动累计及大号地址
        /// </summary>
        public static List<int> PlcOpenAndRunTime = new List<int>();

        /// <summary>
        /// 开机开动累计大号地址
        /// </summary>
        public static List<string> PlcOpenAndRunTimeAdress = new List<string>() { "D50", "D52", "D54", "D56", "D58", "D60" };

        /// <summary>
        /// 良品率
        /// </summary>
        public static float TotalQty = 0, ProOKQty = 0, Ppm = 0;

        /// <summary>
        /// Paths are fixed once, from the executable's startup folder, by joining strings with
        /// backslashes; no folder is created here, so writers must make sure the Config and Logs
        /// folders exist.
        /// </summary>
        public static string devPath = Application.StartupPath + "\\Config\\Device.ini";
        public static string groupPath = Application.StartupPath + "\\Config\\Group.xlsx";
        public static string variablePath = Application.StartupPath + "\\Config\\Variable.xlsx";
        public static string settingPath = Application.StartupPath + "\\Config\\settings.json";
        public static string strErrorLogspath = Application.StartupPath + "\\Logs\\ErrorLogs";
        public static string strSystemLogspath = Application.StartupPath + "\\Logs\\SystemLogs";
        public static string strAlarmLogspath = Application.StartupPath + "\\Logs\\AlarmLogs";
        public static string strsqlLogspath = "";
        public static string strDeletepath = "";
        public static string strWattrMeterpath = Application.StartupPath + "\\智能电表数据";
        public static string strMesLogspath = Application.StartupPath + "\\Logs\\MesLogs";
        public static string strDeviceStatusPath = Application.StartupPath + "\\Config\\DeviceStatus.cfg";

        //高任ng件告警
        public static int ProdGaoRFIDNgQty = 0;

        //底任ng件告警
        public static int ProdDiRFIDNgQty = 0;

        //钢壳NG
        public static int ProdGangKeRFIDNgQty = 0;

        //绕卷NG件告警
        public static int ProdJuanBarNgQty = 0;

        ////缓存下料NG件告警
        public static int ProdGangKeBarNgQty = 0;

        //入壳NG件告警
        public static int ProdRuKeTuiliNgQty = 0;

        //CCD外观NG件告警
        public static int ProdCCDNgQty = 0;

        //MesOut NG告警
        public static int ProdMesOutNGQty = 0;

        /// <summary>
        /// Built with Path.Combine, unlike the paths above, and points to an ini file separate from
        /// the Configure.xml settings.
        /// </summary>
        public static string ConfigPath = Path.Combine(Application.StartupPath, @"ini\PlcConfig.ini");
        /// <summary>
        /// Target file that WriteXmlFile overwrites on every UpdateConfig and Save call.
        /// </summary>
        public static string xmlFilePath = Path.Combine(Application.StartupPath, "Config\\Configure.xml");

        /// <summary>
        /// Section name to key/value map shared by GetSysConfig, GetMesConfig, UpdateConfig and the
        /// Save methods; it starts empty, so the getters return only defaults and the writers throw
        /// KeyNotFoundException on the section lookup until it is filled, for example with
        /// ReadXmlConfig's result.
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> Configxml = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>
        ///PLC变量
        /// </summary>
        public static ConcurrentDictionary<string, PLCGroupVariable> PLCVariable = new ConcurrentDictionary<string, PLCGroupVariable>();

        //是否重码
        public static bool isRepeat = false;

        //重码重复条码
        public static string RepeatBarcode = "";

        //重码条码队列
        public static Queue<string> repeatCodeList = new Queue<string>();

        /// <summary>
        /// Queues are first in, first out, and Dequeue or Peek on an empty queue throws
        /// InvalidOperationException, so readers should check Count first.
        /// </summary>
        public static Queue<string> repeatRfidList = new Queue<string>();

        //缓存条码队列
        public static Queue<string> tempCodeList = new Queue<string>();

        public static Queue<string> tempRfidList = new Queue<string>();

        //工位PLC连接
        public static List<PlcReadWriteBase> plcDevices;

        //开始掉包计数
        public static int InvadTime;

        //MonitorInfo更新消息委托
        public static Action<int, string> AddDataMonitorDelegate;

        /// <summary>
        /// 添加数据监控信息
        /// </summary>
        /// <param name="type">1:4M消息，2：5M消息，3：6M消息，4：搬送轨道消息</param>
        /// <param name="info"></param>
        public static void AddDataMonitorLog(int type, string info)
        {
            // The null-conditional call makes this a no-op when no monitor handler is attached; an
            // exception thrown by the handler reaches this caller.
            AddDataMonitorDelegate?.Invoke(type, info);
        }

        public static Action<bool, string> AddLogDelegate = null;//显示数据委托

        /// <summary>
        /// 添加普通日志
        /// </summary>
        /// <param name="isError"></param>
        /// <param name="info"></param>
        public static void AddLog(bool isError, string info)
        {
            // With no handler attached the message is discarded without an error; the handler runs
            // on the calling thread.
            if (AddLogDelegate != null) AddLogDelegate(isError, info);
        }

        public static Action<bool, string> AddOPLogDelegate = null;//显示数据委托

        /// <summary>
        /// 添加操作日志
        /// </summary>
        /// <param name="isError"></param>
        /// <param name="info"></param>
        public static void AddOPLog(bool isError, string info)
        {
            // Same behaviour as AddLog, but through the separate operation-log delegate, so the
            // two logs can go to different handlers.
            if (AddOPLogDelegate != null) AddOPLogDelegate(isError, info);
        }

        public static Action<SysLog> AddAlarmDelegate = null;

        /// <summary>
        /// 添加报警报警信息
        /// </summary>
        /// <param name="sysLog"></param>
        public static void AddAlarmLog(SysLog sysLog)
        {
            // Discards the alarm when no handler is attached; this method does nothing else with
            // the SysLog object.
            if (AddAlarmDelegate != null)
            {
                AddAlarmDelegate(sysLog);
            }
        }

        //工艺参数更新委托
        public static Action ChangeParamDelegate = null;

        /// <summary>
        /// 改变参数
        /// </summary>
        public static void ChangeParamData()
        {
            // Signals only; listeners must read the new parameters from the shared fields
            // themselves.
            if (ChangeParamDelegate != null)
            {
                ChangeParamDelegate();
            }
        }

        public static Action<bool> AddHomeDelegate = null;

        public static Action<List<AGearEntity>> ShowFeedingDelegate = null;       //供料工位委托

        public static Action<List<CGearEntity>> ShowSteelShellDelegate = null;    //钢壳工位委托

        public static Action<List<BGearEntity>> ShowBlankingDelegate = null; //下料工位委托

        public static Action<List<DGearEntity>> ShowMaterialDelegate = null;        //物料工位委托

        public static bool isRefreshTimerWeeding = false;             //是否启动焊接结论显示Timer

        /// <summary>
        /// 从XML文件读取配置项
        /// </summary>
        /// <param name="filePath">XML文件路径</param>
        public static Dictionary<string, Dictionary<string, string>> ReadXmlConfig(string filePath)
        {
            // Result maps each first-level element name to its child name/value pairs; the root
            // element's own name is not kept.
            Dictionary<string, Dictionary<string, string>> config = new Dictionary<string, Dictionary<string, string>>();

            // 加载XML文件
            XDocument doc = XDocument.Load(filePath);

            // 遍历根节点下的所有一级节点
            foreach (XElement element in doc.Root.Elements())
            {
                // 获取节点名作为字典的键
                string nodeName = element.Name.LocalName;
                // A repeated section name replaces the earlier section's entries, so with two
                // elements named CONFIG_INFO only the second one's keys remain.
                config[nodeName] = new Dictionary<string, string>();

                // 遍历节点下的所有二级节点（键值对）
                foreach (XElement childElement in element.Elements())
                {
                    string key = childElement.Name.LocalName;
                    // XElement.Value joins all descendant text, so a child with nested elements
                    // yields their texts run together; attributes are ignored.
                    string value = childElement.Value;
                    // A repeated key inside one section keeps the last value read.
                    config[nodeName][key] = value;
                }
            }
            return config;
        }

        /// <summary>
        /// 获取字典中特定键的值，如果键不存在则返回默认值
        /// </summary>
        /// <param name="config">配置项字典</param>
        /// <param name="section">配置项所属的节点</param>
        /// <param name="key">配置项的键</param>
        /// <param name="defaultValue">默认值</param>
        /// <returns>配置项的值</returns>
        public static string GetConfigValue(Dictionary<string, Dictionary<string, string>> config, string section, string key, string defaultValue)
        {
            // Both lookups are needed: a present section without the key, or a missing section,
            // both fall back, so asking CONFIG_INFO for an absent LockIntervalTime returns the
            // passed "0".
            if (config.ContainsKey(section) && config[section].ContainsKey(key))
            {
                return config[section][key];
            }
            else
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 将配置项字典写入XML文件
        /// </summary>
        /// <param name="config">配置项字典</param>
        /// <param name="filePath">XML文件路径</param>
        public static void WriteXmlFile(Dictionary<string, Dictionary<string, string>> config, string filePath)
        {
            // The root is always named Configuration whatever the read file used, which makes no
            // difference to ReadXmlConfig because it never looks at the root name.
            XDocument doc = new XDocument(new XElement("Configuration"));

            foreach (var item in config)
            {
                XElement sectionElement = new XElement(item.Key);
                foreach (var kv in item.Value)
                {
                    // Section and key strings become element names, so a key with a space or a
                    // leading digit makes the XElement constructor throw XmlException before
                    // anything is saved.
                    sectionElement.Add(new XElement(kv.Key, kv.Value));
                }
                doc.Root.Add(sectionElement);
            }

            // Overwrites the whole file from the dictionary alone, so comments, attributes or
            // deeper nesting in the old file do not survive a save.
            doc.Save(filePath);
        }

        /// <summary>
        /// 更新配置文件
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public static void UpdateConfig(string section, string key, string value)
        {
            // 设置配置项
            Configxml[section][key] = value;
            //写
            WriteXmlFile(Configxml, xmlFilePath);
        }

        /// <summary>
        /// 获取系统参数设置
        /// </summary>
        public static SysConfig GetSysConfig()
        {
            // The try covers the Convert calls: Convert.ToBoolean accepts only "true" or "false"
            // in any letter case, so a value "1" throws FormatException, as does "abc" for an int
            // setting, and the whole read then yields null.
            try
            {
                // The XML key names differ from the property names (AutoLockScreen fills AutoLock,
                // SwitchMonitorInterval fills QieHuanMPeriod); the Save methods below must write
                // these XML names for a value to be read back.
                SysConfig currentsysConfig = new SysConfig
                {
                    AutoStart = Convert.ToBoolean(GetConfigValue(Configxml, "CONFIG_INFO", "AutoStart", "false")),
                    AutoLogin = Convert.ToBoolean(GetConfigValue(Configxml, "CONFIG_INFO", "AutoLogin", "false")),
                    AutoLock = Convert.ToBoolean(GetConfigValue(Configxml, "CONFIG_INFO", "AutoLockScreen", "false")),
                    LockPeriod = Convert.ToInt32(GetConfigValue(Configxml, "CONFIG_INFO", "LockIntervalTime", "0")),
                    AutoQieHuanM = Convert.ToBoolean(GetConfigValue(Configxml, "CONFIG_INFO", "AutoSwitchMonitor", "false")),
                    QieHuanMPeriod = Convert.ToInt32(GetConfigValue(Configxml, "CONFIG_INFO", "SwitchMonitorInterval", "0")),
                    ShowSeriesCount = Convert.ToInt32(GetConfigValue(Configxml, "CONFIG_INFO", "CurveDisplayCount", "0")),
                    SwipeCardMode = Convert.ToBoolean(GetConfigValue(Configxml, "CONFIG_INFO", "EnableCardMode", "false")),
                    MesModeSwitching = Convert.ToBoolean(GetConfigValue(Configxml, "CONFIG_INFO", "MESModeSwitch", "false")),
                    GetMesParam = Convert.ToBoolean(GetConfigValue(Configxml, "CONFIG_INFO", "FetchMESParams", "false")),//mes获取变型色参数,
                    SaveThreadTime = Convert.ToBoolean(GetConfigValue(Configxml, "CONFIG_INFO", "SaveThreadTimeLog", "false")),
                    IsDebugMode = Convert.ToBoolean(GetConfigValue(Configxml, "CONFIG_INFO", "IsDebugMode", "false")),
                };
                // The shared field is set only after every conversion succeeded, so it never holds
                // a partly filled object.
                sysConfig = currentsysConfig;
                return currentsysConfig;
            }
            catch (Exception)
            {
                // Callers must check for null, since a single malformed entry discards all other
                // settings too.
                sysConfig = null;
                return null;
            }
        }

        /// <summary>
        /// 获取配置文件
        /// </summary>
        public static MesConfig GetMesConfig()
        {
            try
            {
                // Each missing key falls back to its own default, so a file lacking MES_CONFIG
                // altogether still yields a full object; plain string reads cannot throw here.
                MesConfig currentMesConfig = new MesConfig
                {
                    siteCode = GetConfigValue(Configxml, "MES_CONFIG", "SiteCode", "49J"),
                    lineCode = GetConfigValue(Configxml, "MES_CONFIG", "LineCode", "PW-491"),
                    equipNum = GetConfigValue(Configxml, "MES_CONFIG", "EquipNum", "491VIM01"),
                    MESURLAddressIP = GetConfigValue(Configxml, "MES_CONFIG", "MESURLAddressIP", "10.61.135.254"),
                    MESURLAddressPort = GetConfigValue(Configxml, "MES_CONFIG", "MESURLAddressPort", "80"),
                    EmployeeAuthCheck = GetConfigValue(Configxml, "MES_CONFIG", "EmployeeAuthCheck", "491VIM01"),
                    MaterialInputInfo = GetConfigValue(Configxml, "MES_CONFIG", "MaterialInputInfo", "491VIM01"),
                    DeviceParamRequest = GetConfigValue(Configxml, "MES_CONFIG", "DeviceParamRequest", "491VIM01"),
                    DeviceParamChange = GetConfigValue(Configxml, "MES_CONFIG", "DeviceParamChange", "491VIM01"),
                    ProductInStation = GetConfigValue(Configxml, "MES_CONFIG", "ProductInStation", "491VIM01"),
                    ProductProcessParams = GetConfigValue(Configxml, "MES_CONFIG", "ProductProcessParams", "491VIM01"),
                    ProductResultParams = GetConfigValue(Configxml, "MES_CONFIG", "ProductResultParams", "491VIM01"),
                    ProductOutStation = GetConfigValue(Configxml, "MES_CONFIG", "ProductOutStation", "491VIM01"),
                    DeviceAlarm = GetConfigValue(Configxml, "MES_CONFIG", "DeviceAlarm", "491VIM01"),
                    DeviceStatus = GetConfigValue(Configxml, "MES_CONFIG", "DeviceStatus", "491VIM01"),
                    EnergyConsumption = GetConfigValue(Configxml, "MES_CONFIG", "EnergyConsumption", "491VIM01"),
                    Anemometer = GetConfigValue(Configxml, "MES_CONFIG", "Anemometer", "491VIM01"),
                    DMCJetCodeURL = GetConfigValue(Configxml, "MES_CONFIG", "DMCJetCode", "0"),
                };
                mesConfig = currentMesConfig;
                return currentMesConfig;
            }
            catch (Exception)
            {
                // After a failed read, callers and later readers of the field both see null.
                mesConfig = null;
                return null;
            }
        }
        /// <summary>
        /// Writes bool.ToString, which gives "True" or "False", text that GetSysConfig's
        /// Convert.ToBoolean reads back; the CONFIG_INFO section must already exist in Configxml,
        /// and the return value is true whenever no exception escapes.
        /// </summary>
        public static bool SaveAutoStart(bool value)
        {
            // 设置 "AutoStart"
            Configxml["CONFIG_INFO"]["AutoStart"] = value.ToString();
            //写
            WriteXmlFile(Configxml, xmlFilePath);
            return true;
        }
        /// <summary>
        /// The file is rewritten on every call, so any other unsaved edits already made to
        /// Configxml are written along with this one.
        /// </summary>
        public static bool SaveAutoLogin(bool value)
        {
            // 设置 "AutoLogin"
            Configxml["CONFIG_INFO"]["AutoLogin"] = value.ToString();
            //写
            WriteXmlFile(Configxml, xmlFilePath);
            return true;
        }
        /// <summary>
        /// Stores the AutoLockScreen key that GetSysConfig maps to the AutoLock property.
        /// </summary>
        public static bool SaveAutoLock(bool value)
        {
            // 设置自动锁屏
            Configxml["CONFIG_INFO"]["AutoLockScreen"] = value.ToString();
            //写
            WriteXmlFile(Configxml, xmlFilePath);
            return true;
        }
        /// <summary>
        /// Stores the LockIntervalTime key that GetSysConfig parses into LockPeriod; the int is
        /// written as decimal text, for example 30 becomes "30".
        /// </summary>
        public static bool SaveLockPeriod(int value)
        {
            // 设置自动锁屏时间间隔
            Configxml["CONFIG_INFO"]["LockIntervalTime"] = value.ToString();
            //写
            WriteXmlFile(Configxml, xmlFilePath);
            return true;
        }
        /// <summary>
        /// Stores the AutoSwitchMonitor key, which GetSysConfig loads into AutoQieHuanM.
        /// </summary>
        public static bool SaveAutoQieHuanM(bool value)
        {
            // 设置自动切换显示
            Configxml["CONFIG_INFO"]["AutoSwitchMonitor"] = value.ToString();
            //写
            WriteXmlFile(Configxml, xmlFilePath);
            return true;
        }
        /// <summary>
        /// Uses the same key name in the file and in GetSysConfig, IsDebugMode.
        /// </summary>
        public static bool SaveIsDebug(bool value)
        {
            // 设置调试模式
            Configxml["CONFIG_INFO"]["IsDebugMode"] = value.ToString();
            //写
            WriteXmlFile(Configxml, xmlFilePath);
            return true;
        }
        /// <summary>
        /// Stores SwitchMonitorInterval, which GetSysConfig converts into QieHuanMPeriod.
        /// </summary>
        public static bool SaveQieHuanMPeriod(int value)
        {
            // 设置自动切换显示间隔
            Configxml["CONFIG_INFO"]["SwitchMonitorInterval"] = value.ToString();
            //写
            WriteXmlFile(Configxml, xmlFilePath);
            return true;
        }
        /// <summary>
        /// Stores CurveDisplayCount, which GetSysConfig converts into ShowSeriesCount.
        /// </summary>
        public static bool SaveShowSeriesCount(int value)
        {
            // 设置曲线显示数量
            Configxml["CONFIG_INFO"]["CurveDisplayCount"] = value.ToString();
            //写
            WriteXmlFile(Configxml, xmlFilePath);
            return true;
        }
        /// <summary>
        /// Stores EnableCardMode, which GetSysConfig loads into SwipeCardMode.
        /// </summary>
        public static bool SaveSwipeCardMode(bool value)
        {
            // 设置启用刷卡模式
            Configxml["CONFIG_INFO"]["EnableCardMode"] = value.ToString();
            //写
            WriteXmlFile(Configxml, xmlFilePath);
            return true;
        }
        /// <summary>
        /// Stores MESModeSwitch, which GetSysConfig loads into MesModeSwitching.
        /// </summary>
        public static bool SaveOpenMesModel(bool value)
        {
            // 设置启用MES启动模式
            Configxml["CONFIG_INFO"]["MESModeSwitch"] = value.ToString();
            //写
            WriteXmlFile(Configxml, xmlFilePath);
            return true;
        }
        /// <summary>
        /// Stores FetchMESParams, which GetSysConfig loads into GetMesParam.
        /// </summary>
        public static bool SaveGetMesParam(bool value)
        {
            // 设置从Mes获取工艺参数
            Configxml["CONFIG_INFO"]["FetchMESParams"] = value.ToString();
            //写
            WriteXmlFile(Configxml, xmlFilePath);
            return true;
        }
        /// <summary>
        /// Stores SaveThreadTimeLog, which GetSysConfig loads into SaveThreadTime; like the other
        /// Save methods, it leaves the cached sysConfig unchanged.
        /// </summary>
        public static bool SaveSaveThreadTime(bool value)
        {
            // 记录线程时间
            Configxml["CONFIG_INFO"]["SaveThreadTimeLog"] = value.ToString();
            //写
            WriteXmlFile(Configxml, xmlFilePath);
            return true;
        }
    }
}
