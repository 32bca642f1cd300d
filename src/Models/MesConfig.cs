/*
 * Holds the MES settings, every value as a string, including the port. The tests show
 * CommonMethods.GetMesConfig filling it from the MES_CONFIG section, where the file key LineCode
 * lands in lineCode. When that section is absent, GetMesConfig still returns an instance, filled
 * with built-in defaults such as DMCJetCodeURL = "0".
 */
namespace CyleRa.Models
{
    public class MesConfig
    {
        public string siteCode { get; set; }
        public string lineCode { get; set; }
        public string equipNum { get; set; }
        public string MESURLAddressIP { get; set; }
        public string MESURLAddressPort { get; set; }
        public string EmployeeAuthCheck { get; set; }
        public string MaterialInputInfo { get; set; }
        public string DeviceParamRequest { get; set; }
        public string DeviceParamChange { get; set; }
        public string ProductInStation { get; set; }
        public string ProductProcessParams { get; set; }
        public string ProductResultParams { get; set; }
        public string ProductOutStation { get; set; }
        public string DeviceAlarm { get; set; }
        public string DeviceStatus { get; set; }
        public string EnergyConsumption { get; set; }
        public string Anemometer { get; set; }
        public string DMCJetCodeURL { get; set; }
    }
}
