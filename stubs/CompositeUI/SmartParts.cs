// Stand-in for Microsoft.Practices.CompositeUI.SmartParts (CAB): smart part infos, the workspace
// contract (IWorkspace), the composer that keeps a workspace's shown/active smart parts and calls
// the workspace's OnShow/OnActivate/OnHide/OnClose hooks, and the Workspace<,> base class.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Microsoft.Practices.CompositeUI.SmartParts
{
    /// <summary>
    /// Shows smart parts in workspaces. Workspace&lt;,&gt; forwards each IWorkspace call to a
    /// WorkspaceComposer, which checks the smart part's type, keeps the list of shown parts and the
    /// active part, and calls the workspace's hooks through IComposableWorkspace. Show adds a new
    /// part and calls OnShow, then makes the part active if it is still shown. Showing a part that
    /// is already shown applies any given info and activates it. Info of another type goes through
    /// ConvertFrom, which by default copies Title and Description. Hide clears the part only as the
    /// active part, leaving it listed. Close asks SmartPartClosing handlers first, and ForceClose
    /// removes the part and calls OnClose.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SmartPartAttribute : Attribute { }

    public interface ISmartPartInfo
    {
        string Title { get; set; }
        string Description { get; set; }
    }

    public interface ISmartPartInfoProvider
    {
        ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType);
    }

    public class SmartPartInfo : ISmartPartInfo
    {
        public SmartPartInfo() { }
        public SmartPartInfo(string title, string description) { Title = title; Description = description; }
        public string Title { get; set; }
        public string Description { get; set; }

        /// <summary>A new TSmartPartInfo carrying the source's Title and Description.</summary>
        public static TSmartPartInfo ConvertTo<TSmartPartInfo>(ISmartPartInfo source) where TSmartPartInfo : ISmartPartInfo, new()
        {
            if (source == null) throw new ArgumentNullException("source");
            var info = new TSmartPartInfo();
            info.Title = source.Title;
            info.Description = source.Description;
            return info;
        }
    }

    public class WorkspaceEventArgs : EventArgs
    {
        public WorkspaceEventArgs(object smartPart) { SmartPart = smartPart; }
        public object SmartPart { get; private set; }
    }

    public class WorkspaceCancelEventArgs : CancelEventArgs
    {
        public WorkspaceCancelEventArgs(object smartPart) { SmartPart = smartPart; }
        public object SmartPart { get; private set; }
    }

    public interface IWorkspace
    {
        event EventHandler<WorkspaceEventArgs> SmartPartActivated;
        event EventHandler<WorkspaceCancelEventArgs> SmartPartClosing;
        ReadOnlyCollection<object> SmartParts { get; }
        object ActiveSmartPart { get; }
        void Activate(object smartPart);
        void ApplySmartPartInfo(object smartPart, ISmartPartInfo smartPartInfo);
        void Close(object smartPart);
        void Hide(object smartPart);
        void Show(object smartPart, ISmartPartInfo smartPartInfo);
        void Show(object smartPart);
    }

    /// <summary>The hooks a workspace gives its WorkspaceComposer.</summary>
    public interface IComposableWorkspace<TSmartPart, TSmartPartInfo> : IWorkspace where TSmartPartInfo : ISmartPartInfo, new()
    {
        void OnActivate(TSmartPart smartPart);
        void OnApplySmartPartInfo(TSmartPart smartPart, TSmartPartInfo smartPartInfo);
        void OnShow(TSmartPart smartPart, TSmartPartInfo smartPartInfo);
        void OnHide(TSmartPart smartPart);
        void OnClose(TSmartPart smartPart);
        void RaiseSmartPartActivated(WorkspaceEventArgs e);
        void RaiseSmartPartClosing(WorkspaceCancelEventArgs e);
        TSmartPartInfo ConvertFrom(ISmartPartInfo source);
    }

    /// <summary>Keeps the shown and the active smart parts of a workspace and drives its hooks.</summary>
    public class WorkspaceComposer<TSmartPart, TSmartPartInfo> where TSmartPartInfo : ISmartPartInfo, new()
    {
        private readonly IComposableWorkspace<TSmartPart, TSmartPartInfo> _workspace;
        private readonly List<object> _smartParts = new List<object>();
        private object _active;

        public WorkspaceComposer(IComposableWorkspace<TSmartPart, TSmartPartInfo> workspace)
        {
            if (workspace == null) throw new ArgumentNullException("workspace");
            _workspace = workspace;
        }

        public WorkItem WorkItem { get; set; }
        public ReadOnlyCollection<object> SmartParts { get { return _smartParts.AsReadOnly(); } }
        public object ActiveSmartPart { get { return _active; } }

        private static TSmartPart Check(object smartPart)
        {
            if (smartPart == null) throw new ArgumentNullException("smartPart");
            if (!(smartPart is TSmartPart)) throw new ArgumentException("Smart part must be a " + typeof(TSmartPart));
            return (TSmartPart)smartPart;
        }

        private TSmartPartInfo Convert(ISmartPartInfo info)
        {
            return info is TSmartPartInfo ? (TSmartPartInfo)info : _workspace.ConvertFrom(info);
        }

        /// <summary>Info of a smart part shown without one: its ISmartPartInfoProvider, else a default.</summary>
        private ISmartPartInfo DefaultInfo(object smartPart)
        {
            var provider = smartPart as ISmartPartInfoProvider;
            ISmartPartInfo info = provider != null ? provider.GetSmartPartInfo(typeof(TSmartPartInfo)) : null;
            return info ?? new TSmartPartInfo();
        }

        public void Show(object smartPart) { Show(smartPart, DefaultInfo(smartPart)); }

        /// <summary>A new smart part is shown (OnShow) and becomes active; one already shown is activated.</summary>
        public void Show(object smartPart, ISmartPartInfo smartPartInfo)
        {
            TSmartPart sp = Check(smartPart);
            if (_smartParts.Contains(smartPart))
            {
                if (smartPartInfo != null) _workspace.OnApplySmartPartInfo(sp, Convert(smartPartInfo));
                Activate(smartPart);
                return;
            }
            TSmartPartInfo info = Convert(smartPartInfo ?? DefaultInfo(smartPart));
            _smartParts.Add(smartPart);
            _workspace.OnShow(sp, info);
            if (_smartParts.Contains(smartPart) && !Equals(_active, smartPart)) SetActiveSmartPart(smartPart);
        }

        public void Activate(object smartPart)
        {
            TSmartPart sp = Check(smartPart);
            if (!_smartParts.Contains(smartPart)) return;
            _workspace.OnActivate(sp);
            SetActiveSmartPart(smartPart);
        }

        /// <summary>Records the active smart part and raises SmartPartActivated.</summary>
        public void SetActiveSmartPart(object smartPart)
        {
            _active = smartPart;
            if (smartPart != null) _workspace.RaiseSmartPartActivated(new WorkspaceEventArgs(smartPart));
        }

        public void ApplySmartPartInfo(object smartPart, ISmartPartInfo smartPartInfo)
        {
            _workspace.OnApplySmartPartInfo(Check(smartPart), Convert(smartPartInfo));
        }

        public void Hide(object smartPart)
        {
            TSmartPart sp = Check(smartPart);
            if (!_smartParts.Contains(smartPart)) return;
            if (Equals(_active, smartPart)) _active = null;
            _workspace.OnHide(sp);
        }

        /// <summary>Raises SmartPartClosing; unless cancelled, closes the smart part.</summary>
        public void Close(object smartPart)
        {
            Check(smartPart);
            if (!_smartParts.Contains(smartPart)) return;
            var e = new WorkspaceCancelEventArgs(smartPart);
            _workspace.RaiseSmartPartClosing(e);
            if (!e.Cancel) ForceClose((TSmartPart)smartPart);
        }

        /// <summary>Closes without asking (e.g. the smart part was disposed).</summary>
        public void ForceClose(TSmartPart smartPart)
        {
            if (!_smartParts.Remove(smartPart)) return;
            if (Equals(_active, smartPart)) _active = null;
            _workspace.OnClose(smartPart);
        }
    }

    /// <summary>Base of workspaces that are no control (e.g. WindowWorkspace).</summary>
    public abstract class Workspace<TSmartPart, TSmartPartInfo> : IComposableWorkspace<TSmartPart, TSmartPartInfo>
        where TSmartPartInfo : ISmartPartInfo, new()
    {
        internal readonly WorkspaceComposer<TSmartPart, TSmartPartInfo> Composer;

        protected Workspace() { Composer = new WorkspaceComposer<TSmartPart, TSmartPartInfo>(this); }

        public event EventHandler<WorkspaceEventArgs> SmartPartActivated;
        public event EventHandler<WorkspaceCancelEventArgs> SmartPartClosing;

        [ServiceDependency]
        public WorkItem WorkItem { get { return Composer.WorkItem; } set { Composer.WorkItem = value; } }

        public ReadOnlyCollection<object> SmartParts { get { return Composer.SmartParts; } }
        public object ActiveSmartPart { get { return Composer.ActiveSmartPart; } }

        public void Activate(object smartPart) { Composer.Activate(smartPart); }
        public void ApplySmartPartInfo(object smartPart, ISmartPartInfo smartPartInfo) { Composer.ApplySmartPartInfo(smartPart, smartPartInfo); }
        public void Close(object smartPart) { Composer.Close(smartPart); }
        public void Hide(object smartPart) { Composer.Hide(smartPart); }
        public void Show(object smartPart, ISmartPartInfo smartPartInfo) { Composer.Show(smartPart, smartPartInfo); }
        public void Show(object smartPart) { Composer.Show(smartPart); }

        protected abstract void OnActivate(TSmartPart smartPart);
        protected abstract void OnApplySmartPartInfo(TSmartPart smartPart, TSmartPartInfo smartPartInfo);
        protected abstract void OnShow(TSmartPart smartPart, TSmartPartInfo smartPartInfo);
        protected abstract void OnHide(TSmartPart smartPart);
        protected abstract void OnClose(TSmartPart smartPart);

        protected virtual void OnSmartPartActivated(WorkspaceEventArgs e) { if (SmartPartActivated != null) SmartPartActivated(this, e); }
        protected virtual void OnSmartPartClosing(WorkspaceCancelEventArgs e) { if (SmartPartClosing != null) SmartPartClosing(this, e); }
        protected virtual TSmartPartInfo OnConvertFrom(ISmartPartInfo source) { return SmartPartInfo.ConvertTo<TSmartPartInfo>(source); }

        void IComposableWorkspace<TSmartPart, TSmartPartInfo>.OnActivate(TSmartPart smartPart) { OnActivate(smartPart); }
        void IComposableWorkspace<TSmartPart, TSmartPartInfo>.OnApplySmartPartInfo(TSmartPart smartPart, TSmartPartInfo info) { OnApplySmartPartInfo(smartPart, info); }
        void IComposableWorkspace<TSmartPart, TSmartPartInfo>.OnShow(TSmartPart smartPart, TSmartPartInfo info) { OnShow(smartPart, info); }
        void IComposableWorkspace<TSmartPart, TSmartPartInfo>.OnHide(TSmartPart smartPart) { OnHide(smartPart); }
        void IComposableWorkspace<TSmartPart, TSmartPartInfo>.OnClose(TSmartPart smartPart) { OnClose(smartPart); }
        void IComposableWorkspace<TSmartPart, TSmartPartInfo>.RaiseSmartPartActivated(WorkspaceEventArgs e) { OnSmartPartActivated(e); }
        void IComposableWorkspace<TSmartPart, TSmartPartInfo>.RaiseSmartPartClosing(WorkspaceCancelEventArgs e) { OnSmartPartClosing(e); }
        TSmartPartInfo IComposableWorkspace<TSmartPart, TSmartPartInfo>.ConvertFrom(ISmartPartInfo source) { return OnConvertFrom(source); }
    }
}
