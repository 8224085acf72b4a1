/*
 * Runs end-to-end checks of the program's outside services against a fresh database that lives in
 * a temporary program folder of its own for each test. The constructor puts the database under
 * folder/Data, makes it the one in use and signs in the admin master; Dispose stops any server a
 * test started, clears the master, drops the database and then deletes the folder. Tests start the
 * local SOAP server with the version it should offer, drive BLL and form code, and use WaitFor for
 * work that finishes in the background. Static settings in INTConfig and PrintCardConfig are saved
 * and restored in finally blocks so they do not leak into later tests of the collection.
 */
using System;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using JalviZo.BLL;
using JalviZo.Common;
using JalviZo.FormUI;
using JalviZo.FormUI.Class;
using JalviZo.FormUI.FormsSMS;
using JalviZo.Model;
using Xunit;

namespace JalviZo.Tests
{
    // The program's services: the SMS gateway and the update service (the loopback stand-in server,
    // stubs/SoapServer, on the port JalviZo.ini names), the database upgrade Main starts, and the
    // card printer (its stand-in library, mapped in by JalviZo.FormUI.exe.config in the test output).
    [Collection("Database")]
    public class ServiceTests : IDisposable
    {
        /// <summary>
        /// A GUID-named folder under the temp path keeps each test's files apart; Dispose removes
        /// it recursively, server files under srv included.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "JalviZo.Tests", Guid.NewGuid().ToString("N"));
        private readonly FreshDatabase db;
        /// <summary>
        /// Stays null until StartServer runs; Dispose stops it only when set.
        /// </summary>
        private SoapServer.StandInServer server;

        /// <summary>
        /// The database in Data/ of a program folder of its own (UPAction backs up "Data/").
        /// </summary>
        private class ProgramFolderDatabase : FreshDatabase
        {
            public ProgramFolderDatabase(string folder) : base(Path.Combine(folder, "Data"), false)
            {
            }
        }

        public ServiceTests()
        {
            db = new ProgramFolderDatabase(folder);
            db.Use();
            // Runs after Use because the master is read from the database just made current.
            INTConfig.CurrentMaster = new Master().GetModel("admin");
        }

        public void Dispose()
        {
            if (server != null)
                server.Stop();
            // The master is static, so it is cleared here to keep one test's sign-in from reaching
            // the next.
            INTConfig.CurrentMaster = null;
            db.Dispose();
            Directory.Delete(folder, true);
        }

        private void StartServer(string version)
        {
            // The port has to match the one JalviZo.ini gives the program, or the services would
            // not reach this server.
            server = new SoapServer.StandInServer(8731, Path.Combine(folder, "srv"), version);
            server.Start();
        }

        /// <summary>Pumps the window messages until the condition holds (at most 10 s).</summary>
        private static void WaitFor(Func<bool> condition)
        {
            // Waiting is bounded at 10 s, checking about every 50 ms.
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < end)
            {
                // Pumping messages lets callbacks posted to forms (such as status updates) run
                // while the test thread waits.
                Application.DoEvents();
                Thread.Sleep(50);
            }
            // Rechecks once more, so a condition that turns true right at the deadline still
            // passes and one that never does fails here.
            Assert.True(condition());
        }

        [Fact]
        public void TheSmsOfASaleReachesTheGatewayAndTheSmsLog()
        {
            // An empty version means the update service has nothing newer to offer.
            StartServer("");
            new SmsTemplate().UpdateSmsTemp();
            ModelSmsTemplate consume = new SmsTemplate().GetModel(1);
            consume.TempContent = consume.TempContent.Replace("感谢您的光临", "欢迎再来");
            Assert.True(new SmsTemplate().Update(consume));
            // Running the default fill again after the edit checks that it keeps template 1 as
            // edited instead of rewriting it.
            new SmsTemplate().UpdateSmsTemp();                                               // the defaults are there: the edit stays
            new CardLevel().Add(new ModelCardLevel("金卡", "0", 10m, 0.9m));
            ModelMemCard mem = new ModelMemCard();
            mem.CardID = "A1001";
            mem.Name = "张三";
            mem.Mobile = "13800138000";
            // The level just added is the only one, so index 0 is it.
            mem.LevelID = new CardLevel().GetCardLevelList()[0].ID;
            mem.Money = 80m;
            mem.State = CardState.Normal;
            mem.PastTime = DateTime.Now.AddYears(1);
            mem.Birthday = new DateTime(1990, 1, 1);
            Assert.Equal(1, new MemCard().Add(mem));
            // Rereads the card so the stored fields, not the ones set above, go into the message.
            mem = new MemCard().GetMemCardInfo("A1001");

            bool enableSMS = INTConfig.EnableSMS, enableAutoSendRemind = INTConfig.EnableAutoSendRemind;
            INTConfig.EnableSMS = INTConfig.EnableAutoSendRemind = true;
            try
            {
                // ConsumeQuick after the order is saved
                string sendMessage = SMSFunction.GetSMSContentForTemplate(mem, null, 20m, 1, 2, 1);
                Assert.Contains("尾号为001的会员卡", sendMessage);
                Assert.Contains("欢迎再来", sendMessage);
                new SMSFunction().SendMessage(mem, sendMessage);

                // Sending finishes in the background, so the test waits for the log row before
                // reading it.
                WaitFor(() => FreshDatabase.Query("select * from SmsLog").Rows.Count == 1);
                DataRow log = FreshDatabase.Query("select * from SmsLog").Rows[0];
                Assert.Equal(new object[] { "A1001", "13800138000", sendMessage, "成功" },
                    new object[] { log["CardID"], log["Mobile"], log["Content"], log["State"] });
                // The server writes one tab-separated line per message; fields 1 to 3 are checked
                // and field 0 is not.
                string[] sent = File.ReadAllLines(server.SmsFile)[0].Split('\t');
                Assert.Equal(new[] { "SMSXinYiChen", "13800138000", sendMessage }, new[] { sent[1], sent[2], sent[3] });
            }
            finally
            {
                INTConfig.EnableSMS = enableSMS;
                INTConfig.EnableAutoSendRemind = enableAutoSendRemind;
            }
        }

        [Fact]
        public void MainAtStartUpShowsTheNewerVersionTheUpdateServiceOffers()
        {
            StartServer("9.9.9.9");
            Main main = new Main();
            Ui.Call(main, "Main_Load");
            StatusStrip status = Ui.Field<StatusStrip>(main, "statusStrip_Main");
            // The second status item shows up only once the background version check has returned.
            WaitFor(() => status.Items.Count == 2);
            Assert.Equal("发现新版本: 9.9.9.9", status.Items[1].Text);
            main.Dispose();

            // no server: no version, nothing newer, and no wait
            server.Stop();
            // Cleared so Dispose does not stop the server a second time.
            server = null;
            SoftWebService softWebService = new SoftWebService();
            Assert.Equal("", softWebService.GetVersion());
            Assert.False(softWebService.IsOldVersion(""));
        }

        [Fact]
        public void MainAtStartUpBacksUpAndUpgradesA6916Database()
        {
            FreshDatabase.Exec("update Version set Version='6.9.1.6'");
            FreshDatabase.Exec("delete from GoodsClass");
            FreshDatabase.Exec("insert into GoodsClass([ID],ClassName,ParentID) values(1,'饮料',0)");
            FreshDatabase.Exec("insert into GoodsClass([ID],ClassName,ParentID) values(2,'果汁',1)");
            FreshDatabase.Exec("insert into Goods (GoodsCode, Name, ClassID) values ('G1', '橙汁', 2)");
            File.WriteAllText(Path.Combine(folder, "update.xml"), "");

            string current = Environment.CurrentDirectory;
            // Main_Load works with relative paths such as update.xml and backups, so it must run
            // with the test folder as the current directory.
            Environment.CurrentDirectory = folder;   // the program runs in its own folder
            try
            {
                Ui.Call(new Main(), "Main_Load");
            }
            finally
            {
                Environment.CurrentDirectory = current;
            }

            Assert.True(File.Exists(Path.Combine(folder, "backups", "6.9.1.6", "db", "JalviZo.mdb")));
            Assert.False(File.Exists(Path.Combine(folder, "update.xml")));
            // The schema upgrade runs in the background, so the test waits until the version reads
            // 6.9.1.7.
            WaitFor(() => new JalviZo.BLL.Version().GetVersion() == "6.9.1.7");
            DataTable classes = FreshDatabase.Query("select ID, ClassName, ParentID from GoodsClass order by ID");
            // Traced: the seeded classes 1 and 2 come back as 5 and 6, with 6's parent remapped
            // from 1 to 5, and default classes 1 and 3 now sit in front of them.
            Assert.Equal("1 产品 0|3 服务 0|5 饮料 1|6 果汁 5", string.Join("|", Array.ConvertAll(classes.Select(),
                r => r["ID"] + " " + r["ClassName"] + " " + r["ParentID"])));
            // The goods item follows its class through the renumbering, from 2 to 6.
            Assert.Equal(6, Convert.ToInt32(FreshDatabase.Query("select ClassID from Goods where GoodsCode='G1'").Rows[0][0]));   // still 果汁
        }

        [Fact]
        public void ARechargeSlipReachesTheCardPrinterOfTheConfiguredModel()
        {
            string printType = PrintCardConfig.PrintType;
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CardPrinterRD.log");
            // Deleted first so the check below only sees what this test printed.
            File.Delete(log);
            try
            {
                PrintCardConfig.PrintType = "UNKNOWN";
                // An unknown model gives no printer operation.
                Assert.Null(PrintCardBuilderFactory.BuildPrintOpera());

                // FormRechargeMoney after the recharge is saved
                PrintCardConfig.PrintType = "RONGDA-VCP-2010D-RS";
                IPrintCardOpera print = PrintCardBuilderFactory.BuildPrintOpera();
                Assert.Equal(0, print.PrintRecharge("A1001", "张三", 260m, 200m, 40m, 500m, 12, "金卡", "2024-05-01"));
                // Building the slip text with the same arguments lets the test find exactly that
                // text in the printer's log.
                string slip = new PrintString().PrintRecharge("A1001", "张三", 260m, 200m, 40m, 500m, 12, "金卡", "2024-05-01");
                Assert.Contains("会员卡号:", slip);
                Assert.Contains(slip, File.ReadAllText(log));
            }
            finally
            {
                PrintCardConfig.PrintType = printType;
            }
        }
    }
}
