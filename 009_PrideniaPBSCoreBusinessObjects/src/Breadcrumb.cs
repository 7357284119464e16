/*
 * Builds a navigation path from the root of the component tree down to one selected component.
 * SetCurrentKey stores the wanted type and id. CheckTreeList then searches the tree depth first
 * and records in _indices which child was taken at each level. SetBreadCrumbItems replays those
 * indices from the root to fill Items. The instance listens to the tree's ListChanged event, so a
 * change to the tree reruns the search for the same key; Dispose detaches that handler and
 * releases the tree.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using Csla;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable]
    public class Breadcrumb : BusinessBase<Breadcrumb>, IDisposable
    {
        #region private fields, constructor and consts
        /// <summary>
        /// Deepest level searched, counted from 0, so _indices holds MAX_DEPTH + 1 entries and a
        /// path has at most five items.
        /// </summary>
        public const int MAX_DEPTH = 4;

        public List<BreadcrumbItem> Items { get; private set; }
        private DataObjectType _currentDataObjectType;
        private uint _currentComponentId;
        /// <summary>
        /// Child position chosen at each depth on the path to the match; -1 marks a level past the
        /// end of the path.
        /// </summary>
        private int[] _indices;
        private ComponentTreeItems _treeItems;

        public static Breadcrumb Get()
        {
            return new Breadcrumb();
        }

        private Breadcrumb()
        {
            _indices = new int[MAX_DEPTH + 1];
            Items = new List<BreadcrumbItem>();
            // Items and _indices must exist before this call, because it clears the one and fills
            // the other.
            ResetBreadcrumb();
            _treeItems = ComponentTreeItems.Get();
            _treeItems.ListChanged += _treeItems_ListChanged;
        }

        protected override object GetIdValue()
        {
            return 1;
        }
        #endregion

        private void ResetBreadcrumb()
        {
            _currentDataObjectType = 0;
            _currentComponentId = 0;
            for (int i = 0; i < _indices.Length; i++)
            {
                _indices[i] = -1;
            }
            Items.Clear();
        }

        private bool CheckTreeItem(ICslaBase treeItem)
        {
            if (treeItem.DataObjectType == _currentDataObjectType &&
                treeItem.ComponentId == _currentComponentId)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Depth-first, pre-order search that stops at the first match. The index is written as the
        /// recursion unwinds, so every ancestor level gets its entry: a match at
        /// root[2].ChildItems[0] leaves the array as 2, 0, -1, -1, -1. Children of items at
        /// MAX_DEPTH are not searched.
        /// </summary>
        private bool CheckTreeList(ComponentTreeItems treeList, int depth)
        {
            for (int i = 0; i < treeList.Count; i++)
            {
                if (CheckTreeItem(treeList[i]))
                {
                    _indices[depth] = i;
                    return true;
                }
                if (depth != MAX_DEPTH &&
                    CheckTreeList(treeList[i].ChildItems, depth + 1))
                {
                    _indices[depth] = i;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Follows _indices from the root and adds one item per level until it meets -1 or passes
        /// MAX_DEPTH; if nothing matched, Items stays empty.
        /// </summary>
        private void SetBreadCrumbItems(ComponentTreeItems treeList, int depth)
        {
            if (depth > MAX_DEPTH)
            {
                return;
            }
            int index = _indices[depth];
            if (index == -1)
            {
                return;
            }
            ComponentTreeItem elem = treeList[index];
            Items.Add(new BreadcrumbItem(elem.DataObjectType, elem.ComponentId, elem.FullName));
            SetBreadCrumbItems(treeList[index].ChildItems, depth + 1);
        }

        public void SetCurrentKey(string key)
        {
            SetCurrentKey(Key.GetDataObjectType(key), Key.GetComponentId(key));
        }

        public void SetCurrentKey(DataObjectType dataObjectType, uint componentId)
        {
            // Resetting first clears the indices left by the previous search, so stale entries
            // below the new match cannot extend the path.
            ResetBreadcrumb();
            _currentDataObjectType = dataObjectType;
            _currentComponentId = componentId;
            // After Dispose the key is still recorded, but Items stays empty and no change
            // notification is raised.
            if (_treeItems == null)
            {
                return;
            }
            CheckTreeList(_treeItems, 0);
            SetBreadCrumbItems(_treeItems, 0);
            OnUnknownPropertyChanged();
        }

        private void _treeItems_ListChanged(object sender, ListChangedEventArgs e)
        {
            SetCurrentKey(_currentDataObjectType, _currentComponentId);
        }

        /// <summary>
        /// Joins the names with " --&gt; ", for example "A --&gt; B --&gt; C"; gives an empty
        /// string when Items is empty.
        /// </summary>
        public override string ToString()
        {
            string s = string.Empty;
            for (int i = 0; i < Items.Count; i++)
            {
                s += Items[i].FullName;
                if (i + 1 < Items.Count)
                {
                    s += " --> ";
                }
            }
            return s;
        }

        public void Dispose()
        {
            _treeItems.ListChanged -= _treeItems_ListChanged;
            _treeItems.Dispose();
            _treeItems = null;
            ResetBreadcrumb();
        }
    }
}
