/*
 * Runs a Windows Forms dialog that keeps per-company SAP Business One DI API connection settings
 * in the Web.config file in the application base directory. The appSettings key "DB" holds a
 * ';'-separated list of entries shaped CompanyDB-DisplayName-Company-flag-kind, and each company's
 * other values sit under keys "<CompanyDB>_<control Name>". The constructor fills the company list
 * from "DB", and picking a company loads its keys into the text boxes. Save checks the license and
 * opens a DI API session, and it writes the "DB" list and the per-company keys only after Connect
 * succeeds. Delete removes one entry and its keys, while the two log check boxes write their flags
 * as soon as they change.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using SAPbobsCOM;
using Lantebex.Manager;

namespace Setup
{
    public class LANTEBEX_Setup : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private Button button1;
        private TextBox Server;
        private Label label2;
        private TextBox LicenseServer;
        private Label label3;
        private TextBox ServiceLayer;
        private Label label4;
        private Label label5;
        private TextBox DbUserName;
        private Label label6;
        private TextBox DbPassword;
        private Label label7;
        private TextBox TimeoutMins;
        private Label label8;
        private Label label9;
        private ComboBox DbServerType;
        private TextBox UserName;
        private Label label10;
        private TextBox Password;
        private Label label11;
        private Button button2;
        private TextBox License;
        private Label LicenseL;
        private TextBox SoftID;
        private Label SoftIDL;
        private Label label1;
        private TextBox Company;
        private Label DBNAMEL;
        private TextBox DBName;
        private Button button3;
        private Label label12;
        private TextBox language;
        /// <summary>
        /// Holds the company database name. Its text is the prefix of every per-company key and the
        /// first '-' segment of an entry in "DB".
        /// </summary>
        private ComboBox CompanyDB;
        private CheckBox LOG;
        private CheckBox SQLLOG;

        /// <summary>
        /// InitializeComponent must run first, because the steps below write into controls that it
        /// creates.
        /// </summary>
        public LANTEBEX_Setup()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            SoftID.Text = Security.GetSoftID();
            License.Text=this.SettingApp_read("License");
            // Each "DB" entry adds only its first '-' segment, so "DEMO-Prod-Co-0-SQL" adds "DEMO"
            // to the list.
            foreach (var item in this.SettingApp_read("DB").Split(';'))
            {
                CompanyDB.Items.Add(item.Split('-')[0]);
            }
            // InitializeComponent has already wired CheckedChanged, so setting true here fires
            // LOG_CheckedChanged and writes "Y" back to the file. A stored "N" leaves the box
            // unchanged and raises no event.
            LOG.Checked = this.SettingApp_read("LOG") == "Y";
            this.SQLLOG.Checked = this.SettingApp_read("SQLLOG") == "Y";
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            // Sets the form result to Cancel so that a caller using ShowDialog sees the dialog as
            // dismissed.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// 写入配置文件
        /// </summary>
        /// <param name="key"></param>
        /// <param name="val"></param>
        public void SettingApp_write(string key, string val)
        {
            // Every call opens Web.config, changes one key and saves the whole file, so each write
            // in button3_Click is a separate save.
            ExeConfigurationFileMap configFile = new ExeConfigurationFileMap();
            configFile.ExeConfigFilename = AppDomain.CurrentDomain.BaseDirectory + "Web.config";
            var cfg = ConfigurationManager.OpenMappedExeConfiguration(configFile, ConfigurationUserLevel.None);
            //不能写成cfg.AppSettings.Settings.Add(key,val)，会报“重复添加项'key'到集合.”异常  
            if (cfg.AppSettings.Settings[key] == null)
            {
                cfg.AppSettings.Settings.Add(key, val);
            }
            else
            {
                cfg.AppSettings.Settings[key].Value = val;
            }
            cfg.Save(ConfigurationSaveMode.Full);
            //保存成功则刷新界面  
            ConfigurationManager.RefreshSection("appSettings");
        }
        /// <summary>
        /// 根据key获取配置文件节点值
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string SettingApp_read(string key)
        {
            ExeConfigurationFileMap configFile = new ExeConfigurationFileMap();
            configFile.ExeConfigFilename = AppDomain.CurrentDomain.BaseDirectory + "Web.config";
            var cfg = ConfigurationManager.OpenMappedExeConfiguration(configFile, ConfigurationUserLevel.None);
            if (cfg.AppSettings.Settings[key] == null)
            {
                // A missing key gives "" rather than null, so callers such as the constructor can
                // Split or compare the result without a null check.
                return "";
            }
            return cfg.AppSettings.Settings[key].Value;
        }
        /// <summary>
        /// 删除配置节点
        /// </summary>
        /// <param name="key"></param>
        public void SettingApp_delete(string key)
        {
            ExeConfigurationFileMap configFile = new ExeConfigurationFileMap();
            configFile.ExeConfigFilename = AppDomain.CurrentDomain.BaseDirectory + "Web.config";
            var cfg = ConfigurationManager.OpenMappedExeConfiguration(configFile, ConfigurationUserLevel.None);
            if (cfg.AppSettings.Settings[key] != null)
                cfg.AppSettings.Settings.Remove(key);
            // Saves even when the key was absent, so a delete of a missing key still rewrites the
            // file.
            cfg.Save(ConfigurationSaveMode.Full);
            //保存成功则刷新界面  
            ConfigurationManager.RefreshSection("appSettings");
        }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Delete handler. It removes the selected company's entry from "DB" and the same ten
        /// per-company keys that Save writes, but not the "License" key or the item in the
        /// CompanyDB list.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(CompanyDB.Text))
                {
                    MessageBox.Show("请先输入账套名");
                }
                else
                {
                    // Indexes Settings["DB"] directly, so a file with no "DB" key throws here and
                    // the outer catch shows the message.
                    string DB = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap()
                    {
                        ExeConfigFilename = AppDomain.CurrentDomain.BaseDirectory + "Web.config"
                    }, ConfigurationUserLevel.None).AppSettings.Settings["DB"].Value;


                    
                    // An entry counts when it starts with CompanyDB + "-", so "DEMO" does not
                    // match "XDEMO-...".
                    if ((";" + DB).Contains(";" + CompanyDB.Text + "-"))
                    {
                        for (int i = 0; i < DB.Split(';').Length; i++)
                        {
                            if (DB.Split(';')[i].StartsWith(CompanyDB.Text + "-"))
                            {
                                // Drops the entry at index i only: "A-x;B-y;C-z" becomes
                                // "A-x;C-z". The loop breaks because DB has changed under its
                                // index.
                                DB = string.Join(";", DB.Split(';').Where((entry, j) => j != i));
                                SettingApp_write("DB", DB);
                                // Key names come from each control's Name property, so CompanyDB
                                // "DEMO" removes "DEMO_Server", "DEMO_LicenseServer" and so on.
                                // Renaming a control orphans its stored values.
                                SettingApp_delete(CompanyDB.Text + "_" + this.Server.Name);
                                SettingApp_delete(CompanyDB.Text + "_" + this.LicenseServer.Name);
                                SettingApp_delete(CompanyDB.Text + "_" + this.DbServerType.Name);
                                SettingApp_delete(CompanyDB.Text + "_" + this.DbUserName.Name);
                                SettingApp_delete(CompanyDB.Text + "_" + this.DbPassword.Name);
                                SettingApp_delete(CompanyDB.Text + "_" + this.ServiceLayer.Name);
                                SettingApp_delete(CompanyDB.Text + "_" + this.TimeoutMins.Name);
                                SettingApp_delete(CompanyDB.Text + "_" + this.UserName.Name);
                                SettingApp_delete(CompanyDB.Text + "_" + this.Password.Name);
                                SettingApp_delete(CompanyDB.Text + "_" + this.language.Name);
                                MessageBox.Show("删除成功！");
                                break;
                            }
                        }
                       

                    }
                }

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }

         

        }

        /// <summary>
        /// Save handler. The steps run in order: check the license, connect, and only on success
        /// rewrite "DB" and the per-company keys. The license check returns early, so a failed
        /// check never starts a DI API session.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            SAPbobsCOM.Company Com = null;
            try
            {
                if (License.Text == "")
                {
                    MessageBox.Show("Please enter the license");
                    return;
                }
                else
                {
                    try
                    {
                        // Any exception from decoding or from the index and Substring calls below
                        // lands in the inner catch as "License error". An example is a decoded
                        // value of 10 or fewer characters in the plain branch.
                        var license =Utiltiy.symmetry_Decode(License.Text);
                        if (license.Contains("LANTEBEX"))
                        {
                            // Each marker becomes '$', so a decoded "idLANTEBEXaLANTEBEXb" becomes
                            // "id$a$b". Part 0 must equal the soft ID, part 1 is shown as the
                            // valid-to value and part 2 as the user count.
                            license = license.Replace("LANTEBEX", "$");
                            if (license == "" || Security.GetSoftID() != license.Split('$')[0])
                            {

                                MessageBox.Show("User License error " + Security.GetSoftID() + "---" + license.Split('$')[0]);
                                return;
                            }
                            else
                            {
                                MessageBox.Show("License valid to:" + license.Split('$')[1] + "Users number:" + license.Split('$')[2]);
                            }
                        }
                        else
                        {
                            // Without the marker, everything except the last 11 characters must
                            // equal the soft ID. For a 20-character value, the first 9 are
                            // compared and the last 8 are shown as the valid-to value.
                            if (license == "" || Security.GetSoftID() != license.Substring(0, license.Length - 11))
                            {

                                MessageBox.Show("No User License error");
                                return;
                            }
                            else
                            {
                                MessageBox.Show("License valid to:" + license.Substring(license.Length - 8, 8));
                            }
                        }
                     
                    }
                    catch (Exception Ex)
                    {
                        MessageBox.Show("License error"+Ex.Message);
                        return;
                    }
                  
                }

                Com = new SAPbobsCOM.Company();
                Com.Server = this.Server.Text;
                Com.CompanyDB = this.CompanyDB.Text;
                // The enum value is the list position plus one. "dst_MSSQL" at index 0 gives 1 and
                // "dst_HANADB" at index 8 gives 9, so the order of the designer item list matters.
                Com.DbServerType =(SAPbobsCOM.BoDataServerTypes)(this.DbServerType.SelectedIndex+1);
                Com.DbUserName = this.DbUserName.Text;
                Com.DbPassword = this.DbPassword.Text;
                Com.UserName = this.UserName.Text;
                Com.Password = this.Password.Text;
                // An empty SLD box leaves SLDServer at the Company object's own value.
                if (this.LicenseServer.Text != "")
                {
                    Com.SLDServer = this.LicenseServer.Text;
                }

                // Connect returns 0 on success, and any other code sends control to the error
                // branch with the DI API's last error text.
                if (Com.Connect() == 0)
                {
                    string DB = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap()
                    {
                        ExeConfigFilename = AppDomain.CurrentDomain.BaseDirectory + "Web.config"
                    }, ConfigurationUserLevel.None).AppSettings.Settings["DB"].Value;


                
                    // The leading ';' on both sides makes only whole entries match, as the Delete
                    // handler explains.
                    if ((";" + DB).Contains(";" + CompanyDB.Text + "-"))
                    {
                        string companyEntry;
                        // Without braces, the first else binds to the inner HANA test and the
                        // second to the branches test. This yields flag 1 or 0 from EnableBranches
                        // and kind HANA or SQL from the server-type text, for example
                        // "DEMO-Prod-Co-1-HANA".
                        if (Com.GetCompanyService().GetAdminInfo().EnableBranches == BoYesNoEnum.tYES)
                            if (DbServerType.Text.Contains("HANA"))
                                companyEntry = CompanyDB.Text + "-" + DBName.Text + "-" + Company.Text + "-1-HANA";
                            else
                                companyEntry = CompanyDB.Text + "-" + DBName.Text + "-" + Company.Text + "-1-SQL";
                            else
                            if (DbServerType.Text.Contains("HANA"))
                                companyEntry = CompanyDB.Text + "-" + DBName.Text + "-" + Company.Text + "-0-HANA";
                        else
                                companyEntry = CompanyDB.Text + "-" + DBName.Text + "-" + Company.Text + "-0-SQL";

                        // No break, so every entry with the prefix is replaced in place. The entry
                        // count stays the same, which keeps the re-split indexes valid.
                        for (int i = 0; i < DB.Split(';').Length; i++)
                        {
                            if (DB.Split(';')[i].StartsWith(CompanyDB.Text + "-"))
                            {
                                DB = string.Join(";", DB.Split(';').Select((entry, j) => j == i ? companyEntry : entry));
                            }
                        }
                       
                    }
                    else
                    {
                        if (Com.GetCompanyService().GetAdminInfo().EnableBranches == BoYesNoEnum.tYES)
                        {
                            if (DbServerType.Text.Contains("HANA"))
                                DB += string.IsNullOrEmpty(DB) ? CompanyDB.Text + "-" + DBName.Text + "-" + Company.Text + "-1-HANA" : ";" + CompanyDB.Text + "-" + DBName.Text + "-" + Company.Text + "-1-HANA";
                            else
                                DB += string.IsNullOrEmpty(DB) ? CompanyDB.Text + "-" + DBName.Text + "-" + Company.Text + "-1-SQL" : ";" + CompanyDB.Text + "-" + DBName.Text + "-" + Company.Text + "-1-SQL";
                        }
                        else
                        {
                            if (DbServerType.Text.Contains("HANA"))
                                DB += string.IsNullOrEmpty(DB) ? CompanyDB.Text + "-" + DBName.Text + "-" + Company.Text + "-0-HANA" : ";" + CompanyDB.Text + "-" + DBName.Text + "-" + Company.Text + "-0-HANA";
                            else
                                DB += string.IsNullOrEmpty(DB) ? CompanyDB.Text + "-" + DBName.Text + "-" + Company.Text + "-0-SQL" : ";" + CompanyDB.Text + "-" + DBName.Text + "-" + Company.Text + "-0-SQL";

                        }

                    }
                    // The updated list is written before the per-company keys, so an exception in
                    // a later write leaves "DB" updated but some keys stale.
                    SettingApp_write("DB", DB);

                    // A server text containing '@' is stored as the host between the first '@' and
                    // the next ':' plus ":30015". "NDB@hanahost:30013" becomes "hanahost:30015",
                    // and any other text is stored as typed.
                    this.SettingApp_write(CompanyDB.Text + "_" + this.Server.Name, this.Server.Text.Contains("@") ? this.Server.Text.Split('@')[1].Split(':')[0] + ":30015" : this.Server.Text);
                    this.SettingApp_write(CompanyDB.Text + "_" + this.LicenseServer.Name, this.LicenseServer.Text);
                    this.SettingApp_write(CompanyDB.Text + "_" + this.DbServerType.Name, this.DbServerType.Text);
                    this.SettingApp_write(CompanyDB.Text + "_" + this.DbUserName.Name, this.DbUserName.Text);
                    this.SettingApp_write(CompanyDB.Text + "_" + this.DbPassword.Name, this.DbPassword.Text);
                    this.SettingApp_write(CompanyDB.Text + "_" + this.ServiceLayer.Name, this.ServiceLayer.Text);
                    this.SettingApp_write(CompanyDB.Text + "_" + this.TimeoutMins.Name, this.TimeoutMins.Text);
                    this.SettingApp_write(CompanyDB.Text + "_" + this.UserName.Name, this.UserName.Text);
                    this.SettingApp_write(CompanyDB.Text + "_" + this.Password.Name, this.Password.Text);
                    this.SettingApp_write(CompanyDB.Text + "_" + this.language.Name, this.language.Text);
                    // The license is stored once for the whole file, not under a company prefix.
                    this.SettingApp_write("License", this.License.Text);

                    MessageBox.Show("测试连接成功，配置保存成功！");
                    

                }
                else
                {
                    MessageBox.Show("测试失败 :" + Com.GetLastErrorDescription());

                }


            }
            catch (Exception Ex)
            {
              
                    MessageBox.Show(Ex.Message);

                
            }
            finally
            {
                // Ends the DI API session, also when a later step has thrown.
                if (Com != null && Com.Connected)
                {
                    Com.Disconnect();
                }
            }
        }

        private void SoftIDL_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared by both check boxes. The sender's Name ("LOG" or "SQLLOG") is the key, so the
        /// flag is saved at once, independently of Save.
        /// </summary>
        private void LOG_CheckedChanged(object sender, EventArgs e)
        {
            this.SettingApp_write((sender as CheckBox).Name, (sender as CheckBox).Checked ? "Y" : "N");
        }

        /// <summary>
        /// Loads a stored company back into the form. Segment 1 of its entry is the display name
        /// and segment 2 the company, and any key that is missing clears its box to "".
        /// </summary>
        private void CompanyDB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(CompanyDB.Text))
            {
                foreach (var item in this.SettingApp_read("DB").Split(';'))
                {
                    if (item.StartsWith(CompanyDB.Text + "-"))
                    {
                        // When several entries share the prefix, the last one wins, because the
                        // loop does not break.
                        this.Company.Text = item.Split('-')[2];
                        this.DBName.Text = item.Split('-')[1];
                    }
                }
                this.Server.Text = this.SettingApp_read(CompanyDB.Text + "_" + this.Server.Name);
                this.ServiceLayer.Text = this.SettingApp_read(CompanyDB.Text + "_" + this.ServiceLayer.Name);
                this.UserName.Text = this.SettingApp_read(CompanyDB.Text + "_" + this.UserName.Name);
                this.Password.Text = this.SettingApp_read(CompanyDB.Text + "_" + this.Password.Name);
                this.DbServerType.Text = this.SettingApp_read(CompanyDB.Text + "_" + this.DbServerType.Name);
                this.DbUserName.Text = this.SettingApp_read(CompanyDB.Text + "_" + this.DbUserName.Name);
                this.DbPassword.Text = this.SettingApp_read(CompanyDB.Text + "_" + this.DbPassword.Name);
                this.TimeoutMins.Text = this.SettingApp_read(CompanyDB.Text + "_" + this.TimeoutMins.Name);
                this.language.Text = this.SettingApp_read(CompanyDB.Text + "_" + this.language.Name);
                this.LicenseServer.Text = this.SettingApp_read(CompanyDB.Text + "_" + this.LicenseServer.Name);
                
            }

        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this method wires the events: both check boxes go to LOG_CheckedChanged
        /// and the three buttons to Cancel, Delete and Save. The DbServerType item order set here
        /// fixes the enum cast in button3_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.Server = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.LicenseServer = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ServiceLayer = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.DbUserName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.DbPassword = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.TimeoutMins = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.DbServerType = new System.Windows.Forms.ComboBox();
            this.UserName = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Password = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.License = new System.Windows.Forms.TextBox();
            this.LicenseL = new System.Windows.Forms.Label();
            this.SoftID = new System.Windows.Forms.TextBox();
            this.SoftIDL = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Company = new System.Windows.Forms.TextBox();
            this.DBNAMEL = new System.Windows.Forms.Label();
            this.DBName = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.language = new System.Windows.Forms.TextBox();
            this.CompanyDB = new System.Windows.Forms.ComboBox();
            this.LOG = new System.Windows.Forms.CheckBox();
            this.SQLLOG = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button1.Location = new System.Drawing.Point(0, 303);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(599, 29);
            this.button1.TabIndex = 3;
            this.button1.Text = "取消";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Server
            // 
            this.Server.Location = new System.Drawing.Point(73, 35);
            this.Server.Name = "Server";
            this.Server.Size = new System.Drawing.Size(210, 21);
            this.Server.TabIndex = 5;
            this.Server.Text = "127.0.0.1";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(15, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "服务器：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LicenseServer
            // 
            this.LicenseServer.Location = new System.Drawing.Point(73, 62);
            this.LicenseServer.Name = "LicenseServer";
            this.LicenseServer.Size = new System.Drawing.Size(210, 21);
            this.LicenseServer.TabIndex = 7;
            this.LicenseServer.Text = "127.0.0.1:40000";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(15, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "SLD：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ServiceLayer
            // 
            this.ServiceLayer.Location = new System.Drawing.Point(73, 89);
            this.ServiceLayer.Name = "ServiceLayer";
            this.ServiceLayer.Size = new System.Drawing.Size(210, 21);
            this.ServiceLayer.TabIndex = 9;
            this.ServiceLayer.Text = "https://127.0.0.1/b1s/v2/";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(15, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "SL：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(3, 119);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "数据库：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DbUserName
            // 
            this.DbUserName.Location = new System.Drawing.Point(368, 35);
            this.DbUserName.Name = "DbUserName";
            this.DbUserName.Size = new System.Drawing.Size(210, 21);
            this.DbUserName.TabIndex = 13;
            this.DbUserName.Text = "sa";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(284, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 12);
            this.label6.TabIndex = 12;
            this.label6.Text = "数据库账号：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DbPassword
            // 
            this.DbPassword.Location = new System.Drawing.Point(368, 62);
            this.DbPassword.Name = "DbPassword";
            this.DbPassword.Size = new System.Drawing.Size(210, 21);
            this.DbPassword.TabIndex = 15;
            this.DbPassword.Text = "*****";
            this.DbPassword.UseSystemPasswordChar = true;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(286, 65);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 12);
            this.label7.TabIndex = 14;
            this.label7.Text = "数据库密码：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TimeoutMins
            // 
            this.TimeoutMins.Location = new System.Drawing.Point(368, 89);
            this.TimeoutMins.Name = "TimeoutMins";
            this.TimeoutMins.Size = new System.Drawing.Size(210, 21);
            this.TimeoutMins.TabIndex = 17;
            this.TimeoutMins.Text = "120";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(286, 92);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 12);
            this.label8.TabIndex = 16;
            this.label8.Text = "超时时间(秒)：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(0, 146);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 12);
            this.label9.TabIndex = 18;
            this.label9.Text = "数据库类型：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DbServerType
            // 
            this.DbServerType.FormattingEnabled = true;
            this.DbServerType.Items.AddRange(new object[] {
            "dst_MSSQL",
            "dst_DB_2",
            "dst_SYBASE",
            "dst_MSSQL2005",
            "dst_MAXDB",
            "dst_MSSQL2008",
            "dst_MSSQL2012",
            "dst_MSSQL2014",
            "dst_HANADB",
            "dst_MSSQL2016",
            "dst_MSSQL2017",
            "空",
            "空",
            "空",
            "dst_MSSQL2019"});
            this.DbServerType.Location = new System.Drawing.Point(73, 143);
            this.DbServerType.Name = "DbServerType";
            this.DbServerType.Size = new System.Drawing.Size(210, 20);
            this.DbServerType.TabIndex = 19;
            this.DbServerType.Text = "dst_MSSQL2016";
            // 
            // UserName
            // 
            this.UserName.Location = new System.Drawing.Point(368, 116);
            this.UserName.Name = "UserName";
            this.UserName.Size = new System.Drawing.Size(210, 21);
            this.UserName.TabIndex = 21;
            this.UserName.Text = "manager";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(286, 119);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 12);
            this.label10.TabIndex = 20;
            this.label10.Text = "SAP用户：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // Password
            // 
            this.Password.Location = new System.Drawing.Point(368, 143);
            this.Password.Name = "Password";
            this.Password.Size = new System.Drawing.Size(210, 21);
            this.Password.TabIndex = 23;
            this.Password.Text = "manager";
            this.Password.UseSystemPasswordChar = true;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(286, 146);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(89, 12);
            this.label11.TabIndex = 22;
            this.label11.Text = "SAP密码：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button2
            // 
            this.button2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button2.Location = new System.Drawing.Point(0, 274);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(599, 29);
            this.button2.TabIndex = 24;
            this.button2.Text = "删除";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // License
            // 
            this.License.Location = new System.Drawing.Point(368, 197);
            this.License.Name = "License";
            this.License.Size = new System.Drawing.Size(210, 21);
            this.License.TabIndex = 28;
            // 
            // LicenseL
            // 
            this.LicenseL.Location = new System.Drawing.Point(286, 200);
            this.LicenseL.Name = "LicenseL";
            this.LicenseL.Size = new System.Drawing.Size(89, 12);
            this.LicenseL.TabIndex = 27;
            this.LicenseL.Text = "注册码：";
            this.LicenseL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SoftID
            // 
            this.SoftID.Location = new System.Drawing.Point(73, 197);
            this.SoftID.Name = "SoftID";
            this.SoftID.Size = new System.Drawing.Size(210, 21);
            this.SoftID.TabIndex = 26;
            // 
            // SoftIDL
            // 
            this.SoftIDL.Location = new System.Drawing.Point(15, 200);
            this.SoftIDL.Name = "SoftIDL";
            this.SoftIDL.Size = new System.Drawing.Size(65, 12);
            this.SoftIDL.TabIndex = 25;
            this.SoftIDL.Text = "硬件码：";
            this.SoftIDL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SoftIDL.Click += new System.EventHandler(this.SoftIDL_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "公司：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Company
            // 
            this.Company.Location = new System.Drawing.Point(73, 8);
            this.Company.Name = "Company";
            this.Company.Size = new System.Drawing.Size(210, 21);
            this.Company.TabIndex = 5;
            this.Company.Text = "某某公司";
            // 
            // DBNAMEL
            // 
            this.DBNAMEL.Location = new System.Drawing.Point(282, 11);
            this.DBNAMEL.Name = "DBNAMEL";
            this.DBNAMEL.Size = new System.Drawing.Size(93, 12);
            this.DBNAMEL.TabIndex = 12;
            this.DBNAMEL.Text = "账套显示名称：";
            this.DBNAMEL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DBName
            // 
            this.DBName.Location = new System.Drawing.Point(368, 8);
            this.DBName.Name = "DBName";
            this.DBName.Size = new System.Drawing.Size(210, 21);
            this.DBName.TabIndex = 13;
            this.DBName.Text = "正式库";
            // 
            // button3
            // 
            this.button3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button3.Location = new System.Drawing.Point(0, 245);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(599, 29);
            this.button3.TabIndex = 29;
            this.button3.Text = "保存";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(15, 172);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 25;
            this.label12.Text = "语言：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label12.Click += new System.EventHandler(this.SoftIDL_Click);
            // 
            // language
            // 
            this.language.Location = new System.Drawing.Point(73, 169);
            this.language.Name = "language";
            this.language.Size = new System.Drawing.Size(210, 21);
            this.language.TabIndex = 26;
            this.language.Text = "15";
            // 
            // CompanyDB
            // 
            this.CompanyDB.FormattingEnabled = true;
            this.CompanyDB.Location = new System.Drawing.Point(73, 116);
            this.CompanyDB.Name = "CompanyDB";
            this.CompanyDB.Size = new System.Drawing.Size(210, 20);
            this.CompanyDB.TabIndex = 30;
            this.CompanyDB.SelectedIndexChanged += new System.EventHandler(this.CompanyDB_SelectedIndexChanged);
            // 
            // LOG
            // 
            this.LOG.AutoSize = true;
            this.LOG.Location = new System.Drawing.Point(17, 223);
            this.LOG.Name = "LOG";
            this.LOG.Size = new System.Drawing.Size(96, 16);
            this.LOG.TabIndex = 31;
            this.LOG.Text = "启用文件日志";
            this.LOG.UseVisualStyleBackColor = true;
            this.LOG.CheckedChanged += new System.EventHandler(this.LOG_CheckedChanged);
            // 
            // SQLLOG
            // 
            this.SQLLOG.AutoSize = true;
            this.SQLLOG.Location = new System.Drawing.Point(163, 223);
            this.SQLLOG.Name = "SQLLOG";
            this.SQLLOG.Size = new System.Drawing.Size(90, 16);
            this.SQLLOG.TabIndex = 32;
            this.SQLLOG.Text = "启用SQL日志";
            this.SQLLOG.UseVisualStyleBackColor = true;
            this.SQLLOG.CheckedChanged += new System.EventHandler(this.LOG_CheckedChanged);
            // 
            // LANTEBEX_Setup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(599, 332);
            this.Controls.Add(this.SQLLOG);
            this.Controls.Add(this.LOG);
            this.Controls.Add(this.CompanyDB);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.License);
            this.Controls.Add(this.LicenseL);
            this.Controls.Add(this.language);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.SoftID);
            this.Controls.Add(this.SoftIDL);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.Password);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.UserName);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.DbServerType);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.TimeoutMins);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.DbPassword);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.DBName);
            this.Controls.Add(this.DbUserName);
            this.Controls.Add(this.DBNAMEL);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ServiceLayer);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.LicenseServer);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Company);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Server);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "LANTEBEX_Setup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Setup";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

    /// <summary>
    /// Entry point. It applies visual styles, then runs the setup form as the main window on an STA
    /// thread, which Windows Forms requires.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new LANTEBEX_Setup());
        }
    }
}
