// Stand-in for the Service Control Manager (System.ServiceProcess) on the network's Windows PCs: a service
// is the file <PC>/services/<service name> holding its status word. Holds only what MainForm calls.
namespace System.ServiceProcess
{
    using System.IO;
    using System.Threading;
    using WindowsHosts;

    public enum ServiceControllerStatus
    {
        Stopped = 1,
        Running = 4
    }

    public class ServiceController : IDisposable
    {
        private readonly string name;
        private readonly string machineName;

        public ServiceController(string name, string machineName)
        {
            this.name = name;
            this.machineName = machineName;
        }

        public ServiceControllerStatus Status
        {
            get { return (ServiceControllerStatus)Enum.Parse(typeof(ServiceControllerStatus), File.ReadAllText(this.StatusFile()).Trim(), true); }
        }

        public void Start()
        {
            // Start sets Running at once, with no StartPending stage, and does not throw for a
            // running service, unlike the real ServiceController.
            File.WriteAllText(this.StatusFile(), ServiceControllerStatus.Running.ToString());
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            DateTime until = DateTime.Now + timeout;

            while (this.Status != desiredStatus)
            {
                if (DateTime.Now >= until)
                    throw new TimeoutException("Time out has expired and the operation has not been completed.");

                Thread.Sleep(100);
            }
        }

        public void Dispose()
        {
        }

        private string StatusFile()
        {
            string file = Hosts.Entry(Path.Combine(Hosts.Folder(this.machineName), "services"), this.name);

            if (file == null)
                throw new InvalidOperationException(string.Format("Service {0} was not found on computer '{1}'.", this.name, this.machineName));

            return file;
        }
    }
}
