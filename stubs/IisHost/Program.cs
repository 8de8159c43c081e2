// Stand-in for IIS: hosts the services named by the site's *.svc files with WebServiceHost, in an
// ASP.NET application domain rooted at the site (settings from its web.config), and sets
// HttpContext.Current around each call as IIS does. Usage: mono IisHost.exe <site folder> <port>
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Web;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace IisHost
{
    public class Program : MarshalByRefObject
    {
        private static readonly List<ServiceHost> hosts = new List<ServiceHost>();

        public static void Main(string[] args)
        {
            string site = Path.GetFullPath(args[0]);
            Program domain = (Program)ApplicationHost.CreateApplicationHost(typeof(Program), "/", site);
            domain.Open(site, int.Parse(args[1]));
            Thread.Sleep(Timeout.Infinite);
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }

        /// <summary>Opens a WebServiceHost for each *.svc of the site.</summary>
        public void Open(string site, int port)
        {
            Assembly[] assemblies = Directory.GetFiles(Path.Combine(site, "bin"), "*.dll").Select(Assembly.LoadFrom).ToArray();
            foreach (string svc in Directory.GetFiles(site, "*.svc"))
            {
                string name = Regex.Match(File.ReadAllText(svc), "Service=\"([^\"]+)\"").Groups[1].Value;
                Type type = assemblies.Select(assembly => assembly.GetType(name)).First(found => found != null);
                WebServiceHost host = new WebServiceHost(type, new Uri("http://127.0.0.1:" + port + "/" + Path.GetFileName(svc)));
                host.Description.Behaviors.Add(new HttpContextBehavior());
                host.Open();
                hosts.Add(host);
                Console.WriteLine(host.BaseAddresses[0]);
            }
        }
    }

    /// <summary>Adds the HttpContext initializer to every operation.</summary>
    public class HttpContextBehavior : IServiceBehavior, ICallContextInitializer
    {
        public void ApplyDispatchBehavior(ServiceDescription description, ServiceHostBase host)
        {
            foreach (ChannelDispatcher channel in host.ChannelDispatchers.OfType<ChannelDispatcher>())
            {
                foreach (EndpointDispatcher endpoint in channel.Endpoints)
                {
                    foreach (DispatchOperation operation in endpoint.DispatchRuntime.Operations)
                    {
                        operation.CallContextInitializers.Add(this);
                    }
                }
            }
        }

        public void AddBindingParameters(ServiceDescription description, ServiceHostBase host, Collection<ServiceEndpoint> endpoints, BindingParameterCollection parameters)
        {
        }

        public void Validate(ServiceDescription description, ServiceHostBase host)
        {
        }

        public object BeforeInvoke(InstanceContext instanceContext, IClientChannel channel, Message message)
        {
            HttpContext.Current = new HttpContext(new SimpleWorkerRequest("", "", TextWriter.Null));
            return null;
        }

        public void AfterInvoke(object correlationState)
        {
            HttpContext.Current = null;
        }
    }
}
