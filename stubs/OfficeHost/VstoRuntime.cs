// Stand-in for the VSTO runtime (Microsoft.VisualStudio.Tools.Applications.Runtime and
// Microsoft.Office.Tools.AddIn), which only Office with VSTO installed provides: the interfaces
// that a generated add-in class uses, and the loader that starts it as the runtime does.
namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    using System;
    using System.Linq;
    using System.Reflection;

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StartupObjectAttribute : Attribute
    {
        public StartupObjectAttribute(int index)
        {
        }
    }

    public interface IStartup
    {
        void Initialize();
        void FinishInitialization();
        void InitializeDataBindings();
        void OnShutdown();
    }

    public interface IRuntimeServiceProvider
    {
        object GetService(Type serviceType);
    }

    public interface IHostItemProvider
    {
        void GetHostObject(string primaryType, string primaryCookie, out object hostObject);
    }

    public interface ICachedDataProvider
    {
        bool IsCacheInitialized { get; }
        void FillCachedData(object hostItem);
        void StartCaching(object hostItem, string memberName);
        void StopCaching(object hostItem, string memberName);
        bool IsCached(object hostItem, string memberName);
        bool NeedsFill(object hostItem, string memberName);
    }

    /// <summary>Hands the host's Application to an add-in; there is no cached data.</summary>
    public sealed class RuntimeServiceProvider : IRuntimeServiceProvider, IHostItemProvider
    {
        private readonly object application;

        public RuntimeServiceProvider(object application)
        {
            this.application = application;
        }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(IHostItemProvider) ? this : null;
        }

        public void GetHostObject(string primaryType, string primaryCookie, out object hostObject)
        {
            hostObject = application;
        }

        /// <summary>Creates the assembly's startup object and starts it in the runtime's order.</summary>
        public static IStartup Load(Assembly addIn, object application)
        {
            Type startupType = addIn.GetTypes().Single(t => t.IsDefined(typeof(StartupObjectAttribute), false));
            IStartup startup = (IStartup)Activator.CreateInstance(startupType, new RuntimeServiceProvider(application));
            startup.Initialize();
            startup.FinishInitialization();
            startup.InitializeDataBindings();
            return startup;
        }
    }
}

namespace Microsoft.Office.Tools
{
    using System;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    public class AddIn
    {
        public event EventHandler Startup;
        public event EventHandler Shutdown;

        public AddIn(IHostItemProvider hostItemProvider, IRuntimeServiceProvider runtimeCallback, string primaryCookie, object container, string identifier)
        {
        }

        protected void OnStartup()
        {
            Startup?.Invoke(this, EventArgs.Empty);
        }

        public virtual void OnShutdown()
        {
            Shutdown?.Invoke(this, EventArgs.Empty);
        }

        protected void BeginInit()
        {
        }

        protected void EndInit()
        {
        }
    }
}
