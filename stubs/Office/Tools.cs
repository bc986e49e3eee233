// Stand-in for the VSTO runtime that PowerPoint loads an add-in through. The host creates the
// add-in, runs its start sequence and asks for its ribbon through IEntryPoint and
// IOfficeEntryPoint; it holds no PowerPoint object and no cached data.
using System;
using Microsoft.Office.Core;

namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    public interface IEntryPoint
    {
        void Initialize();
        void InitializeDataBindings();
        void FinishInitialization();
        void OnShutdown();
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StartupObjectAttribute : Attribute
    {
        public StartupObjectAttribute(int index)
        {
        }
    }
}

namespace Microsoft.VisualStudio.Tools.Office
{
    public interface IOfficeEntryPoint
    {
        IRibbonExtensibility CreateRibbonExtensibilityObject();
    }
}

namespace Microsoft.Office.Tools
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using Microsoft.VisualStudio.Tools.Office;

    public interface ICachedDataHost
    {
        bool IsCacheInitialized { get; }
        void FillCachedData(object component);
        void StartCaching(object component, string memberName);
        void StopCaching(object component, string memberName);
        bool IsCached(object component, string memberName);
        bool NeedsFill(object component, string memberName);
    }

    public class AddIn : IEntryPoint, IOfficeEntryPoint
    {
        public AddIn(string primaryCookie, string identifier)
        {
        }

        public event EventHandler Startup;
        public event EventHandler Shutdown;

        /// <summary>
        /// The runtime supplies these three to the add-in. Here each one is always null.
        /// </summary>
        protected ICachedDataHost DataHost { get { return null; } }
        protected object ItemProvider { get { return null; } }
        protected IServiceProvider HostContext { get { return null; } }

        /// <summary>
        /// The VSTO runtime returns the host's object here (for an add-in, the running
        /// application). This stub always gives default(T), which is null for the PowerPoint
        /// interfaces.
        /// </summary>
        protected T GetHostItem<T>(Type type, string primaryCookie)
        {
            return default(T);
        }

        protected virtual void Initialize() { }
        protected virtual void InitializeDataBindings() { }
        protected virtual void FinishInitialization() { }
        protected virtual IRibbonExtensibility CreateRibbonExtensibilityObject() { return null; }
        protected void BeginInit() { }
        protected void EndInit() { }

        protected virtual void OnStartup()
        {
            if (Startup != null)
                Startup(this, EventArgs.Empty);
        }

        protected virtual void OnShutdown()
        {
            if (Shutdown != null)
                Shutdown(this, EventArgs.Empty);
        }

        void IEntryPoint.Initialize() { Initialize(); }
        void IEntryPoint.InitializeDataBindings() { InitializeDataBindings(); }
        void IEntryPoint.FinishInitialization() { FinishInitialization(); }
        void IEntryPoint.OnShutdown() { OnShutdown(); }
        IRibbonExtensibility IOfficeEntryPoint.CreateRibbonExtensibilityObject() { return CreateRibbonExtensibilityObject(); }
    }

    public sealed class CustomTaskPaneCollection : IDisposable
    {
        public CustomTaskPaneCollection(object itemProvider, IServiceProvider hostContext, string primaryCookie, object container, string identifier)
        {
        }

        public void BeginInit() { }
        public void EndInit() { }
        public void Dispose() { }
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public class RibbonReadOnlyCollection
    {
    }
}
