namespace PelroLio
{
    using Microsoft.Office.Interop.Outlook;
    using System.ComponentModel;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    
    
    [StartupObjectAttribute(0)]
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public sealed partial class ThisAddIn : Microsoft.Office.Tools.AddIn, IStartup
    {
        /// <summary>
        /// Required by designer
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private IRuntimeServiceProvider RuntimeCallback;
        
        /// <summary>
        /// Required by designer
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private IHostItemProvider HostItemHost;
        
        /// <summary>
        /// Required by designer
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private ICachedDataProvider DataHost;

        internal Microsoft.Office.Interop.Outlook.Application Application;

        [System.Diagnostics.DebuggerNonUserCode()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ThisAddIn(IRuntimeServiceProvider RuntimeCallback) : 
                base(((IHostItemProvider)(RuntimeCallback.GetService(typeof(IHostItemProvider)))), RuntimeCallback, "AddIn", null, "ThisAddIn")
        {
            this.RuntimeCallback = RuntimeCallback;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void Initialize()
        {
            this.HostItemHost = ((IHostItemProvider)(this.RuntimeCallback.GetService(typeof(IHostItemProvider))));
            this.DataHost = ((ICachedDataProvider)(this.RuntimeCallback.GetService(typeof(ICachedDataProvider))));
            object hostObject = null;
            this.HostItemHost.GetHostObject("Microsoft.Office.Interop.Outlook.Application", "Application", out hostObject);
            this.Application = ((Microsoft.Office.Interop.Outlook.Application)(hostObject));
            PelroLio.Globals.ThisAddIn = this;
            global::System.Windows.Forms.Application.EnableVisualStyles();
            this.InitializeCachedData();
            this.InitializeControls();
            this.InitializeComponents();
            this.InitializeData();
            this.BeginInitialization();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void FinishInitialization()
        {
            this.InternalStartup();
            this.OnStartup();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void InitializeDataBindings()
        {
            this.BindToData();
            this.EndInitialization();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OnShutdown()
        {
            base.OnShutdown();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void InitializeCachedData()
        {
            if ((this.DataHost == null))
            {
                return;
            }
            if (this.DataHost.IsCacheInitialized)
            {
                this.DataHost.FillCachedData(this);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void InitializeData()
        {
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void BindToData()
        {
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        private void StartCaching(string MemberName)
        {
            this.DataHost.StartCaching(this, MemberName);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        private void StopCaching(string MemberName)
        {
            this.DataHost.StopCaching(this, MemberName);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        private bool IsCached(string MemberName)
        {
            return this.DataHost.IsCached(this, MemberName);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void BeginInitialization()
        {
            this.BeginInit();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void EndInitialization()
        {
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void InitializeControls()
        {
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void InitializeComponents()
        {
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private bool NeedsFill(string MemberName)
        {
            return this.DataHost.NeedsFill(this, MemberName);
        }
    }
}
