// Stand-in for the mail server the temperature alert is sent through: an SMTP server on this
// machine (netDumbster) on port 2525, or the port given as the first argument, that prints each
// mail it receives.
using System;
using System.Linq;
using System.Threading;
using netDumbster.smtp;

namespace MailServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 2525;
            SimpleSmtpServer server = SimpleSmtpServer.Start(port);
            server.MessageReceived += (sender, e) =>
            {
                SmtpMessage mail = e.Message;
                Console.WriteLine("From: " + mail.FromAddress);
                Console.WriteLine("To: " + string.Join(", ", mail.ToAddresses.Select(a => a.ToString())));
                Console.WriteLine("Subject: " + mail.Subject);
                Console.WriteLine(string.Join("\n", mail.MessageParts.Select(p => p.BodyData)));
                Console.WriteLine();
            };
            Console.WriteLine("Mail server listening on port " + port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
