/*
 * Shows each given entry kind on its own tab holding a list control, in the order the kinds are
 * passed. The list controls are built in the constructor before InitializeComponent, which places
 * each one in a tab titled with its kind's Title and hides the page's button panel. Both PageLoad
 * overloads reload every list before the base page load runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Data
{
    /// <summary>
    /// A page with one tab per entry kind (the address book, the commodities, a pick list), each
    /// tab the kind's list with its add, modify and delete buttons.
    /// </summary>
    public class MaintenancePage : PageBase
    {
        private readonly List<RecordListControl> lists = new List<RecordListControl>();
        private PriraVikTabControl tabs;

        public MaintenancePage(IController controller, params EntryKind[] kinds)
            : base(controller)
        {
            foreach (EntryKind kind in kinds)
            {
                this.lists.Add(new RecordListControl(controller, kind, false, true));
            }
            InitializeComponent();
        }

        public override void PageLoad(object pageData)
        {
            this.LoadLists();
            base.PageLoad(pageData);
        }

        public override void PageLoad()
        {
            this.LoadLists();
            base.PageLoad();
        }

        private void LoadLists()
        {
            foreach (RecordListControl list in this.lists)
            {
                // A list that fails to load is reported through the controller, and the loop goes
                // on with the next tab.
                try
                {
                    list.Reload();
                }
                catch (Exception exception)
                {
                    Controller.HandleException(exception);
                }
            }
        }

        private void InitializeComponent()
        {
            this.tabs = new PriraVikTabControl();
            this.tabs.Dock = DockStyle.Fill;
            foreach (RecordListControl list in this.lists)
            {
                TabPage tab = new TabPage(list.Kind.Title);
                tab.Padding = new Padding(6);
                tab.Controls.Add(list);
                this.tabs.TabPages.Add(tab);
            }
            this.pnlContent.Controls.Add(this.tabs);
            this.pnlButtons.Visible = false;
            this.Name = "MaintenancePage";
        }
    }
}
