/*
 * Checks F8 confirmation end to end against a local SMTP server. listen() runs a background thread
 * that answers the SMTP dialogue and stores each message's DATA text. The test points the smtp
 * code row at the listener's port, presses F8, and compares the confirmed flags with the mails
 * received. accept() turns the SocketException that Stop causes into null, and that null is what
 * ends the server thread's loop.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace torrelio.Tests
{
    /// <summary>
    /// F8 確定と請求書のメール (job 10)
    /// </summary>
    public class ConfirmTest : ScreenTest
    {
        /// <summary>
        /// 受けたメール (DATA の中身) を集める SMTP サーバ
        /// </summary>
        private static List<string> listen(TcpListener listener)
        {
            List<string> mails = new List<string>();
            new Thread(() =>
            {
                TcpClient client;
                while ((client = accept(listener)) != null)
                {
                    using (client)
                    using (StreamReader reader = new StreamReader(client.GetStream()))
                    using (StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
                    {
                        // Every command except DATA and QUIT is answered with 250, which is enough
                        // for the client to go on.
                        writer.WriteLine("220 test");
                        string line;
                        while ((line = reader.ReadLine()) != null && !line.StartsWith("QUIT"))
                        {
                            if (!line.StartsWith("DATA"))
                            {
                                writer.WriteLine("250 ok");
                                continue;
                            }
                            writer.WriteLine("354 go");
                            string mail = "";
                            while ((line = reader.ReadLine()) != ".") mail += line + "\n";
                            // The list is also read by the test thread, so entries are added under
                            // a lock.
                            lock (mails) mails.Add(mail);
                            // The 250 is written only after the mail is stored, so a client
                            // waiting for this reply will find the mail in the list once its send
                            // returns.
                            writer.WriteLine("250 queued");
                        }
                        writer.WriteLine("221 bye");
                    }
                }
            }) { IsBackground = true }.Start();
            return mails;
        }

        /// <summary>
        /// 次の接続 (サーバを止めたら null)
        /// </summary>
        private static TcpClient accept(TcpListener listener)
        {
            try
            {
                return listener.AcceptTcpClient();
            }
            catch (SocketException)
            {
                return null;
            }
        }

        [Fact]
        public void f8ConfirmsTheTickedBillsAndMailsTheirStoredInvoices()
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint
            // below.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            List<string> mails = listen(listener);
            sql("update m_code set koumoku1 = '" + ((IPEndPoint)listener.LocalEndpoint).Port + "' where kind = '90' and code = 'smtp'");
            option("sei-kakute", "1");
            sql("update m_code set koumoku2 = '1' where kind = '99' and code = 'sei-kakute'");
            customer("C001", 99);
            customer("C002", 99);
            customer("C003", 99);
            sql("insert into t_seikyu (tok_cd, seikyu_ymd, shime_dd, seikyu_zan) values "
                    + "('C001', '20240331', 99, 100), ('C002', '20240331', 99, 200), ('C003', '20240331', 99, 300)");
            sql("insert into t_seikyu_image (tok_cd, seikyu_ymd, file_name, file_image) values "
                    + "('C001', '20240331', 'a.pdf', cast('%PDF-C001' as blob)), ('C002', '20240331', 'b.pdf', cast('%PDF-C002' as blob))");

            BASV0700 form = open<BASV0700>();
            tick(form, "C001", "C002", "C003");
            press(form, "btnF08");
            // Stopping the listener ends the server thread through accept().
            listener.Stop();

            Assert.Equal(new[] { "BASV0710_02", "HMSVCOMN_12" }, messages);
            Assert.Equal(new[] { "1", "1", "1" }, query("select kakutei_flg from t_seikyu order by tok_cd"));
            Assert.Equal(new[] { "1", "1", "1" }, column(form, "grdList2", "kakutei_flg"));
            // All three bills are confirmed, but only C001 and C002 have a stored t_seikyu_image
            // row, so two mails are expected.
            Assert.Equal(2, mails.Count);
            Assert.Contains("To: C001@example.com", mails[0]);
            // The attachment is expected under a name built from the customer and the date, not
            // under the stored a.pdf.
            Assert.Contains("seikyu_C001_20240331.pdf", mails[0]);
            Assert.Contains("JVBERi1DMDAx", mails[0]);   // %PDF-C001 (base64)
            Assert.Contains("To: C002@example.com", mails[1]);
        }
    }
}
