// Stand-in for the DI API (SAPbobsCOM), the host ERP's COM library, which no registry serves
// and which needs COM. It holds only what src/Form1.cs calls, so that Save's connection test
// runs: Connect() checks that the settings it needs are filled in, and opens no real connection.
using System.Collections.Generic;

namespace SAPbobsCOM
{
    public enum BoYesNoEnum
    {
        tNO = 0,
        tYES = 1
    }

    /// <summary>
    /// Database server type; Form1.cs only casts the server type list position plus one to it.
    /// </summary>
    public enum BoDataServerTypes
    {
    }

    public class AdminInfo
    {
        public BoYesNoEnum EnableBranches { get; set; } = BoYesNoEnum.tNO;
    }

    public class CompanyService
    {
        public AdminInfo GetAdminInfo()
        {
            return new AdminInfo();
        }
    }

    public class Company
    {
        private string lastError = "";

        public string Server { get; set; } = "";
        public string CompanyDB { get; set; } = "";
        public BoDataServerTypes DbServerType { get; set; }
        public string DbUserName { get; set; } = "";
        public string DbPassword { get; set; } = "";
        public string UserName { get; set; } = "";
        public string Password { get; set; } = "";
        public string SLDServer { get; set; } = "";
        public bool Connected { get; private set; }

        /// <summary>
        /// Returns 0 when Server, CompanyDB and UserName are filled in, otherwise -1 with the
        /// missing ones in GetLastErrorDescription().
        /// </summary>
        public int Connect()
        {
            var missing = new List<string>();
            if (string.IsNullOrEmpty(Server)) missing.Add("Server");
            if (string.IsNullOrEmpty(CompanyDB)) missing.Add("CompanyDB");
            if (string.IsNullOrEmpty(UserName)) missing.Add("UserName");
            lastError = missing.Count == 0 ? "" : "Missing " + string.Join(", ", missing);
            Connected = missing.Count == 0;
            return Connected ? 0 : -1;
        }

        public void Disconnect()
        {
            Connected = false;
        }

        public string GetLastErrorDescription()
        {
            return lastError;
        }

        public CompanyService GetCompanyService()
        {
            return new CompanyService();
        }
    }
}
