using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Pridenia.Gdv.Core;
using Pridenia.Gdv.Interface;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Infrastructure.Interface;
using Xunit;
using UserRole = Pridenia.PBS.Core.General.UserRole;
using static Pridenia.PBS.Tests.ShellSession;

namespace Pridenia.PBS.Tests
{
    /// <summary>
    /// ComponentModule's jobs as a user does them: log in as Service on PBS-EAST, open the Service
    /// tab, select the component in Home's tree and work the detail panel the module shows for it.
    /// </summary>
    [Collection("Shell component")]
    public class ComponentJobsTests : IDisposable
    {
        private readonly ShellSession _shell = ShellSession.Current;

        public ComponentJobsTests()
        {
            _shell.LogIn("PBS-EAST", UserRole.Service, "service");
        }

        public void Dispose()
        {
            Tab("Start");
            if (_shell.Ui(() => ConnectionInterface.Instance.IsLocalServerConnected))
                _shell.LogOut();
        }

        [Fact]
        public void P1_ManualPumpModeRunsThePumpAtTheSetSpeedAndStopsIt()
        {
            Control view = Open("Pump: Reception radiator", "PumpDetailChildWI", "ManualPumpModeView", "Functions");
            _shell.Ui(() =>
            {
                Find<UltraComboEditor>(view, "uceMode").Value = PumpManualModes.Speed;
                Find<UltraNumericEditor>(view, "uneSpeed").Value = 1500;
            });
            _shell.Post(() => Find<UltraButton>(view, "ubStart").PerformClick());
            _shell.AnswerDialog("OK");
            AssertDevice("Pump_SpeedRef_ManualValue", 1, 1500f);
            AssertDevice("Pump_SpeedRef_ManualCtrl", 1, (byte)PumpManualModes.Speed);
            _shell.WaitFor(() => Find<UltraButton>(view, "ubStop").Enabled, "Stop");
            PumpManualMode read = _shell.Ui(() => PumpManualMode.Get("11.1"));
            _shell.WaitFor(() => read.ManualMode == PumpManualModes.Speed && read.ManualModeSpeed == 1500f, "the speed read back");

            _shell.Ui(() => Find<UltraButton>(view, "ubStop").PerformClick());
            AssertDevice("Pump_SpeedRef_ManualCtrl", 1, (byte)PumpManualModes.Auto);
            _shell.WaitFor(() => Find<UltraButton>(view, "ubStart").Enabled, "Start again");
            _shell.WaitForAutomaticMode();
        }

        [Fact]
        public void D1_ShowDiagramAsksForThePumpsDiagramWhenTheDeviceReportsAnSdCard()
        {
            Control view = Open("Pump: Reception radiator", "PumpDetailChildWI", "ShowDiagramView", "Diagrams");
            UltraButton show = Find<UltraButton>(view, "ubShow");
            _shell.WaitFor(() => show.Enabled, "the show button");
            EventTopic topic = _shell.Root.EventTopics["Eventtopic://ShowDiagram"];
            topic.AddSubscription(this, nameof(OnShowDiagram), _shell.Root, ThreadOption.Publisher);
            try
            {
                _shell.Ui(() => show.PerformClick());
                Assert.Equal("11.1 " + DataObjectType.Pump, _diagram);
            }
            finally
            {
                topic.RemoveSubscription(this, nameof(OnShowDiagram));
            }

        }

        private string _diagram;

        public void OnShowDiagram(object sender, EventArgs<string, DataObjectType> e)
        {
            _diagram = e.FirstData + " " + e.SecondData;
        }

        [Fact]
        public void N1_TheNtcSensorOfAPumpShowsTheTemperatureTheDeviceMeasures()
        {
            Control view = Open("NTC flow", "PumpNTCSensorDetailMiddleChildWI", "NTCSencorIbnStatusInfoView");
            AssertDevice("Pump_TEMP_FLUID_FP_EXT", 3, 34.5f);
            _shell.WaitFor(() => view.Visible && Find<Control>(view, "ulTemperatur").Text == "34.5 °C", "the measured temperature");
        }

        [Fact]
        public void F1_APercentalSpeedGoesOutAsAFractionAndReadsBackInPercent()
        {
            Control view = Open("Pump: Meeting room radiator", "PumpDetailChildWI", "ManualPumpModeView", "Functions");
            _shell.Ui(() =>
            {
                Find<UltraComboEditor>(view, "uceMode").Value = PumpManualModes.Percental;
                Find<UltraNumericEditor>(view, "unePercentalSpeed").Value = 45;
            });
            _shell.Post(() => Find<UltraButton>(view, "ubStart").PerformClick());
            _shell.AnswerDialog("OK");
            AssertDevice("Pump_SpeedRef_ManualValue", 2, 0.45f);
            AssertDevice("Pump_SpeedRef_ManualCtrl", 2, (byte)PumpManualModes.Percental);
            PumpManualMode read = _shell.Ui(() => PumpManualMode.Get("11.2"));
            _shell.WaitFor(() => read.ManualMode == PumpManualModes.Percental && read.ManualModeSpeedPercental == 45f, "45 % read back");

            _shell.WaitFor(() => Find<UltraButton>(view, "ubStop").Enabled, "Stop");
            _shell.Ui(() => Find<UltraButton>(view, "ubStop").PerformClick());
            AssertDevice("Pump_SpeedRef_ManualCtrl", 2, (byte)PumpManualModes.Auto);
            _shell.WaitForAutomaticMode();
        }

        [Fact]
        public void F2_DiscardingAnEditedSpeedWritesNothingAndShowsTheFormerSpeed()
        {
            Control view = Open("Pump: Reception radiator", "PumpDetailChildWI", "ManualPumpModeView", "Functions");
            var speed = Find<UltraNumericEditor>(view, "uneSpeed");
            object before = _shell.Ui(() => speed.Value);
            object onDevice = Api.GetDataPointValue(new DataPoint("Pump_SpeedRef_ManualValue", 1)).Value;
            _shell.Ui(() => speed.Value = 3000);
            _shell.WaitFor(() => Find<UltraButton>(view, "ubCancel").Enabled, "Discard changes");
            _shell.Ui(() => Find<UltraButton>(view, "ubCancel").PerformClick());
            _shell.WaitFor(() => Equals(speed.Value, before), "the former speed");
            AssertDevice("Pump_SpeedRef_ManualValue", 1, onDevice);
        }

        [Fact]
        public void N2_TheNtcSensorOfAPumpNotTaughtInShowsNoStatus()
        {
            Control view = Open("NTC return", "PumpNTCSensorDetailMiddleChildWI", "NTCSencorIbnStatusInfoView");
            _shell.WaitFor(() => Node("NTC return").Parent.Text == "Pump: Office 1.02 floor", "the sensor below its pump");
            Thread.Sleep(500);
            Assert.False(_shell.Ui(() => view.Visible));
        }

        /// <summary>
        /// Opens the Service tab, selects the tree node as a user does, and returns the view of
        /// the type named that the detail work item shows for it, with its function box opened.
        /// </summary>
        private Control Open(string node, string workItem, string viewType, string tab = null)
        {
            Tab("Service");
            UltraTreeNode found = null;
            _shell.WaitFor(() => (found = Node(node)) != null, "the node " + node);
            _shell.Ui(() => found.Selected = true);
            string key = _shell.Ui(() => ((ComponentTreeItem)found.ListObject).Key);
            Control view = null;
            _shell.WaitFor(() => (view = WorkItems(_shell.Root).Where(w => w.GetType().Name == workItem && Equals(w.State["StateName://ObjectKey"], key))
                .SelectMany(w => w.SmartParts.Select(p => p.Value)).OfType<Control>().FirstOrDefault(c => c.GetType().Name == viewType)) != null, viewType);
            _shell.Ui(() =>
            {
                for (Control c = view; c != null; c = c.Parent)
                {
                    if (c is UltraExpandableGroupBox box) box.Expanded = true;
                    if (tab != null && c is UltraTabControlBase tabs) tabs.Tabs.First(t => t.Text == tab).Selected = true;
                }
            });
            return view;
        }

        private T Find<T>(Control parent, string name) where T : Control
        {
            return _shell.Find<T>(parent, c => c.Name == name);
        }

        /// <summary>Clicks a ribbon tab as a user does.</summary>
        private void Tab(string text)
        {
            _shell.Ui(() => ShellSession.All<Infragistics.Win.UltraWinToolbars.RibbonStrip>(_shell.Shell).SelectMany(r => r.TabRow.Items.OfType<ToolStripButton>()).First(b => b.Text == text).PerformClick());
        }

        private static IEnumerable<WorkItem> WorkItems(WorkItem parent)
        {
            foreach (WorkItem child in parent.WorkItems.Select(p => p.Value).ToList())
                foreach (WorkItem w in new[] { child }.Concat(WorkItems(child)))
                    yield return w;
        }

        /// <summary>The tree node whose text ends so; null while the tree is being rebuilt.</summary>
        private UltraTreeNode Node(string text)
        {
            try
            {
                return Nodes().FirstOrDefault(n => n.Text.EndsWith(text));
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }

        private IEnumerable<UltraTreeNode> Nodes()
        {
            var tree = _shell.Find<UltraTree>(_shell.Shell, t => t.Name == "tree" && t.Nodes.Count > 0);
            return Walk(tree.Nodes);
        }

        private static IEnumerable<UltraTreeNode> Walk(TreeNodesCollection nodes)
        {
            foreach (UltraTreeNode n in nodes)
            {
                yield return n;
                foreach (var c in Walk(n.Nodes))
                    yield return c;
            }
        }
    }
}
