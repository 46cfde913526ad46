// Stand-in for the IoT SOAP web service that a remote panel fills with commands and reads
// notifications from. It hosts the program's own IoTServiceSoap contract with basicHttpBinding
// at http://localhost:8733/IoTService.asmx (or the address given as the first argument), keeps
// one command and a list of notifications for each project id and panel address in memory, and
// prints each call. A second argument, in milliseconds, is how long CommandToExecute takes to
// answer, as over a slow network.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using ArduinoSerial.ServiceReference1;

namespace IoTService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class IoTService : IoTServiceSoap
    {
        private class Panel
        {
            public string Command;
            public string Status;
            public DateTime Time;
            public readonly List<string> Notifications = new List<string>();
        }

        private readonly Dictionary<string, Panel> panels = new Dictionary<string, Panel>();
        private static int commandDelay;

        private Panel Find(string call, string projId, string ip, string detail)
        {
            Console.WriteLine("{0:HH:mm:ss} {1}({2}, {3}{4})", DateTime.Now, call, projId, ip, detail);
            string key = projId + "|" + ip;
            Panel panel;
            if (!panels.TryGetValue(key, out panel))
            {
                panel = new Panel();
                panels[key] = panel;
            }
            return panel;
        }

        public InsertCommandResponse InsertCommand(InsertCommandRequest request)
        {
            InsertCommandRequestBody b = request.Body;
            lock (panels)
            {
                Panel panel = Find("InsertCommand", b.projId, b.ip, ", " + b.command);
                panel.Command = b.command;
                panel.Status = "NEW";
                panel.Time = DateTime.Now;
            }
            return new InsertCommandResponse(new InsertCommandResponseBody());
        }

        public CommandToExecuteResponse CommandToExecute(CommandToExecuteRequest request)
        {
            CommandToExecuteRequestBody b = request.Body;
            Thread.Sleep(commandDelay);
            lock (panels)
            {
                Panel panel = Find("CommandToExecute", b.projId, b.ip, "");
                string result = panel.Command == null ? "" : panel.Command + "#" + panel.Status + "#" + panel.Time;
                return new CommandToExecuteResponse(new CommandToExecuteResponseBody(result));
            }
        }

        public InsertNotificationResponse InsertNotification(InsertNotificationRequest request)
        {
            InsertNotificationRequestBody b = request.Body;
            lock (panels)
            {
                Find("InsertNotification", b.projId, b.ip, ", " + b.notification + ", " + b.time).Notifications.Add(b.notification + "#" + b.time);
            }
            return new InsertNotificationResponse(new InsertNotificationResponseBody());
        }

        public FetchNotificationResponse FetchNotification(FetchNotificationRequest request)
        {
            FetchNotificationRequestBody b = request.Body;
            lock (panels)
            {
                string result = string.Join("\n", Find("FetchNotification", b.projId, b.ip, "").Notifications);
                return new FetchNotificationResponse(new FetchNotificationResponseBody(result));
            }
        }

        public UpdateCommandStatusResponse UpdateCommandStatus(UpdateCommandStatusRequest request)
        {
            UpdateCommandStatusRequestBody b = request.Body;
            lock (panels)
            {
                Find("UpdateCommandStatus", b.projId, b.ip, ", " + b.status).Status = b.status;
            }
            return new UpdateCommandStatusResponse(new UpdateCommandStatusResponseBody());
        }

        public DeleteCommandResponse DeleteCommand(DeleteCommandRequest request)
        {
            DeleteCommandRequestBody b = request.Body;
            lock (panels)
            {
                Find("DeleteCommand", b.projId, b.ip, "").Command = null;
            }
            return new DeleteCommandResponse(new DeleteCommandResponseBody());
        }

        public DeleteNotificationResponse DeleteNotification(DeleteNotificationRequest request)
        {
            DeleteNotificationRequestBody b = request.Body;
            lock (panels)
            {
                Find("DeleteNotification", b.projId, b.ip, "").Notifications.Clear();
            }
            return new DeleteNotificationResponse(new DeleteNotificationResponseBody());
        }

        /// <summary>
        /// Opens the service at the address; the caller closes the host.
        /// </summary>
        public static ServiceHost Open(string address)
        {
            ServiceHost host = new ServiceHost(new IoTService());
            host.AddServiceEndpoint(typeof(IoTServiceSoap), new BasicHttpBinding(), address);
            host.Open();
            return host;
        }

        static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "http://localhost:8733/IoTService.asmx";
            commandDelay = args.Length > 1 ? int.Parse(args[1]) : 0;
            Open(address);
            Console.WriteLine("IoT service listening at " + address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
