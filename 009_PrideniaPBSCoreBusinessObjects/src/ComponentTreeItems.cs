/*
 * Holds one level of the component tree as a CSLA list of ComponentTreeItem. Get returns a new
 * list holding a project root and a teach-in root that are fetched once and shared through static
 * fields by every list it creates, while a static counter tracks how many lists are handed out.
 * Lookups need a DataObjectType as well as a component id, and TryGetValue searches depth first
 * through child lists. Dispose disposes a list's other items at once but keeps the shared roots
 * until the counter reaches zero.
 */
namespace Pridenia.PBS.Core.BusinessObjects
{
    using System;
    using Csla;
    using Pridenia.PBS.Core.BusinessObjects.CslaBase;
    using Pridenia.PBS.Core.Contract;
    using Pridenia.PBS.Core.ObjectModel;
    using System.ComponentModel;

    [Serializable]
    public class ComponentTreeItems : CslaBusinessListBase<ComponentTreeItems, ComponentTreeItem>
    {
        /// <summary>
        /// Static, so shared by all lists from Get; null until the first Get and again after the
        /// last Dispose.
        /// </summary>
        [NotUndoable, NonSerialized]
        private static ComponentTreeItem _projectNode;

        [NotUndoable, NonSerialized]
        private static ComponentTreeItem _teachInNode;

        /// <summary>
        /// Number of lists returned by Get and not yet disposed; Dispose decrements it but never
        /// below zero.
        /// </summary>
        [NotUndoable]
        private static int _RefCount = 0;
        
        private bool _isDisposed = false;

        public static ComponentTreeItems Get()
        {
            // Each call yields a new list, but the roots added below are the same instances in
            // every list.
            var list = DataPortal.Create<ComponentTreeItems>();

            if (_projectNode == null)
            {
                _projectNode = ComponentTreeItem.Get(DataObjectType.Project);
            }

            if (_teachInNode == null)
            {
                _teachInNode = ComponentTreeItem.Get(DataObjectType.TreeItemTeachedIn);
            }

            list.Add(_projectNode);
            list.Add(_teachInNode);

            ++_RefCount;

            return list;
        }

        private ComponentTreeItems() { }

        public override bool ContainsComponentId(uint componentId)
        {
            // Always throws: the same component id can occur under different data object types, so
            // callers must use the overload that takes a type.
            throw new Exception("In this list ContainsComponentId without DataObjectType is not allowed, because componentId is not unique");
        }

        protected override void OnListChanged(ListChangedEventArgs e)
        {
            try
            {
                // Any exception from the base notification, including from subscribed handlers, is
                // discarded so a list change is never interrupted by a listener.
                base.OnListChanged(e);
            }
            catch { }
        }

        public override bool TryGetValue(uint componentId, DataObjectType type, out ComponentTreeItem componentTreeItem)
        {
            // Pre-order search: each item is tested before its children and the first match wins;
            // HasChildItems loads children as needed, so a search can fetch a whole subtree.
            foreach (var item in this)
            {
                if (item.ComponentId == componentId && item.DataObjectType == type)
                {
                    componentTreeItem = item;
                    return true;
                }
                if (item.HasChildItems)
                {
                    if (item.ChildItems.TryGetValue(componentId, type, out componentTreeItem))
                    {
                        return true;
                    }
                }

            }
            componentTreeItem = null;
            return false;
        }

        public bool ContainsComponentId(uint componentId, DataObjectType type)
        {
            ComponentTreeItem item;
            return TryGetValue(componentId, type, out item);
        }

        public override void Dispose()
        {
            // A second Dispose on the same list returns here, so the counter drops once per list.
            if (_isDisposed)
            {
                return;
            }

            if (!_isDisposed)
            {
                _isDisposed = true;
                ServerInterface.Instance.OnUpdateDataObjects -= AfterUpdateObjects;
                foreach (ComponentTreeItem item in this)
                {
                    // The two shared roots are skipped because other lists may still hold them.
                    if (item.DataObjectType != DataObjectType.Project &&
                        item.DataObjectType != DataObjectType.TreeItemTeachedIn)
                    {
                        item.Dispose();
                    }
                }
            }

            if (_RefCount > 0)
            {
                --_RefCount;
            }

            // Only when the last list goes are the roots disposed, the base list disposed and the
            // static fields cleared, so the next Get fetches fresh roots.
            if (_RefCount == 0)
            {
                if(_projectNode != null)
                {
                    _projectNode.Dispose();
                }

                base.Dispose();

                if (_teachInNode != null)
                {
                    _teachInNode.Dispose();
                }

                _projectNode = null;
                _teachInNode = null;
            }
        }
    }
}
