using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.FormPage;
using CoreService;
using ObvaRia.Business.Entity;
using Xunit;

// The client keeps its login token and the MEF container in statics: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Client.Tests
{
    /// <summary>
    /// Starts the core service stand-in on a free loopback port, with a fresh store, and points the client
    /// endpoints of app.config (WSHttpBinding_&lt;Interface&gt;) at it before the first call.
    /// </summary>
    public class CoreServiceFixture : IDisposable
    {
        private readonly ServiceHost _host;

        public CoreServiceFixture()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            _host = CoreServiceHost.Open(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "store.json"));
            ClientSection client = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            foreach (ChannelEndpointElement endpoint in client.Endpoints)
            {
                endpoint.Address = new UriBuilder(endpoint.Address) { Port = port }.Uri;
            }
        }

        public void Dispose()
        {
            _host.Close();
        }

        private static MainForm_Skin _mainWindow;

        /// <summary>
        /// The client's main window, made once: it puts itself into the MEF container as ITransferServer for good.
        /// </summary>
        public static MainForm_Skin MainWindow(LoginUser loginUser)
        {
            if (_mainWindow == null)
            {
                _mainWindow = new MainForm_Skin(loginUser);
            }
            MainForm._loginUser = loginUser;
            return _mainWindow;
        }

        /// <summary>
        /// Lets the UI thread handle its messages until the condition holds (or the seconds are up)
        /// </summary>
        public static void Pump(Func<bool> until, int seconds = 10)
        {
            for (DateTime end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end && !until();)
            {
                System.Windows.Forms.Application.DoEvents();
            }
        }

        private static readonly HashSet<Assembly> _views = new HashSet<Assembly>();

        /// <summary>
        /// Puts a UI module's views into the client's MEF container, once: a second catalog of the same module
        /// makes its FormKeys ambiguous and the main window then fails to open them.
        /// </summary>
        public static void AddViews(Assembly module)
        {
            if (_views.Add(module))
            {
                FormServiceHelper.GetAssemblyContainer().AddAssemblyCatalog(module);
            }
        }
    }

    [CollectionDefinition("CoreService")]
    public class CoreServiceCollection : ICollectionFixture<CoreServiceFixture>
    {
    }
}
