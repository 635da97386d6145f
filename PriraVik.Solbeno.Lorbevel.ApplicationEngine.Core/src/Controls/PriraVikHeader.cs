/*
 * Builds a two-row tab menu. The upper strip holds one button per MainTabMenuItems name, the
 * message tab and a quick help button on the right. The lower strip holds the sub tabs of the main
 * tab last selected, rebuilt from TabMenuItems names of the form main_sub. Clicks only rebuild sub
 * tabs and forward to the public events. Checked and bold marks change only when the owner calls
 * SetMenuButtonChecked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls
{
    /// <summary>
    /// The tabbed menu at the top of the shell: a row of main tabs (MainTabMenuItems and the
    /// message tab) and, below it, the sub tabs of the selected main tab (TabMenuItems
    /// "main_sub"). Each button is named after its tab and carries the ApplicationCommand it runs
    /// in its Tag; a click raises MainMenuClick, SubMenuClick or MessageMenuClick with the button
    /// as sender.
    /// </summary>
    [ToolboxItem(true)]
    public class PriraVikHeader : UserControl
    {
        /// <summary>
        /// Checked marks a tab as the current one. Pressed does the same and also draws a main tab
        /// in bold. Sub tabs show no difference between the two.
        /// </summary>
        public enum TabState
        {
            NotChecked,
            Checked,
            Pressed
        }

        /// <summary>
        /// Name of the message button. It sits on the main strip, but its click raises
        /// MessageMenuClick and never rebuilds the sub tabs.
        /// </summary>
        private const string MessageTab = "messageButton";

        /// <summary>
        /// The command of each main and sub tab.
        /// </summary>
        private static readonly Dictionary<string, ApplicationCommand> tabCommands = new Dictionary<string, ApplicationCommand>
        {
            { "shipButton", ApplicationCommand.Ship },
            { "returnShipment", ApplicationCommand.ReturnShipment },
            { "shipIPD", ApplicationCommand.IpdShipment },
            { "shipmentsInProgress", ApplicationCommand.ShipInProgress },
            { "mailroomProcessing", ApplicationCommand.Mailroom },
            { "shipmentHistory", ApplicationCommand.ShipHistory },
            { "endOfDay", ApplicationCommand.EndOfDay },
            { "pickupButton", ApplicationCommand.PickupSchedule },
            { "schedulePickupButton", ApplicationCommand.PickupSchedule },
            { "overviewPickupButton", ApplicationCommand.PickupOverview },
            { "databasesButton", ApplicationCommand.AddressBook },
            { "addressBook", ApplicationCommand.AddressBook },
            { "commodities", ApplicationCommand.Commodities },
            { "trackButton", ApplicationCommand.TrackHistory },
            { "exportDocumentsButton", ApplicationCommand.ExportDocuments },
            { "preferencesButton", ApplicationCommand.Preferences },
            { "reportsButton", ApplicationCommand.ReportsList },
            { MessageTab, ApplicationCommand.Message }
        };

        private readonly ToolStrip mainStrip;
        private readonly ToolStrip subStrip;
        private readonly ToolStripButton quickHelpButton;
        /// <summary>
        /// Main tab whose sub tabs are in subStrip. It is null until the first main click or
        /// Checked call, so that first call always builds them.
        /// </summary>
        private string selectedMainTab;

        /// <summary>
        /// Raised after subStrip already holds the clicked tab's sub tabs. The sender is the
        /// button, whose Name and Tag identify the tab and its command.
        /// </summary>
        public event EventHandler MainMenuClick;
        public event EventHandler SubMenuClick;
        public event EventHandler MessageMenuClick;
        public event EventHandler QuickHelpRequested;

        public PriraVikHeader()
        {
            this.SuspendLayout();
            this.subStrip = newStrip();
            this.mainStrip = newStrip();
            foreach (string mainTab in Enum.GetNames(typeof(MainTabMenuItems)))
            {
                this.mainStrip.Items.Add(this.newButton(mainTab, this.mainButton_Click));
            }
            this.mainStrip.Items.Add(this.newButton(MessageTab, this.messageButton_Click));
            // Quick help gets no Tag and is skipped by SetMenuButtonChecked, so it never shows as
            // checked.
            this.quickHelpButton = new ToolStripButton(Properties.Resources.HEADER_quickHelp);
            this.quickHelpButton.Name = "quickHelpButton";
            this.quickHelpButton.Alignment = ToolStripItemAlignment.Right;
            this.quickHelpButton.Click += this.quickHelpButton_Click;
            this.mainStrip.Items.Add(this.quickHelpButton);
            // The last control added is docked first, so the main tabs are on top.
            this.Controls.Add(this.subStrip);
            this.Controls.Add(this.mainStrip);
            this.Height = this.mainStrip.Height + this.subStrip.Height;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Marks the tab of mainMenuName (and, when given, its sub tab subMenuName) with the state;
        /// a main tab that is Checked or Pressed shows its sub tabs.
        /// </summary>
        public void SetMenuButtonChecked(string mainMenuName, string subMenuName, TabState state)
        {
            bool check = state != TabState.NotChecked;
            // The static string.Equals tolerates a null selectedMainTab. A main tab that is
            // already selected keeps its sub tabs, and NotChecked never rebuilds them.
            if (check && !string.Equals(this.selectedMainTab, mainMenuName))
            {
                this.showSubTabs(mainMenuName);
            }
            foreach (ToolStripItem item in this.mainStrip.Items)
            {
                ToolStripButton button = item as ToolStripButton;
                if (button != null && button != this.quickHelpButton)
                {
                    // Only the named main tab stays checked. With NotChecked, or a name no button
                    // has, every main tab is unchecked.
                    button.Checked = check && button.Name.Equals(mainMenuName);
                    // A new Font is built on each call. It is bold only for the checked tab under
                    // Pressed, so an earlier bold tab goes back to regular.
                    button.Font = new Font(button.Font, button.Checked && state == TabState.Pressed ? FontStyle.Bold : FontStyle.Regular);
                }
            }
            foreach (ToolStripItem item in this.subStrip.Items)
            {
                ToolStripButton button = item as ToolStripButton;
                if (button != null)
                {
                    // A null subMenuName leaves every sub tab unchecked while the main tab can
                    // still be checked.
                    button.Checked = check && subMenuName != null && button.Name.Equals(subMenuName);
                }
            }
        }

        private void showSubTabs(string mainMenuName)
        {
            this.selectedMainTab = mainMenuName;
            this.subStrip.Items.Clear();
            // Example: for main tab pickupButton, an enum name pickupButton_overview would yield a
            // sub button named overview. The match is ordinal. A null or empty mainMenuName gives
            // the prefix _, which __none would otherwise match.
            string prefix = mainMenuName + "_";
            foreach (string tab in Enum.GetNames(typeof(TabMenuItems)))
            {
                // __none, the value of no tab, is no main tab's sub tab.
                if (tab.StartsWith(prefix, StringComparison.Ordinal) && tab != TabMenuItems.__none.ToString())
                {
                    this.subStrip.Items.Add(this.newButton(tab.Substring(prefix.Length), this.subButton_Click));
                }
            }
        }

        private static ToolStrip newStrip()
        {
            ToolStrip strip = new ToolStrip();
            strip.Dock = DockStyle.Top;
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.RenderMode = ToolStripRenderMode.System;
            strip.BackColor = Color.White;
            return strip;
        }

        private ToolStripButton newButton(string name, EventHandler click)
        {
            // The text comes from the resource HEADER_ plus the name, in the resources culture. It
            // falls back to the bare name when no such string exists.
            ToolStripButton button = new ToolStripButton(Properties.Resources.ResourceManager.GetString("HEADER_" + name, Properties.Resources.Culture) ?? name);
            button.Name = name;
            button.DisplayStyle = ToolStripItemDisplayStyle.Text;
            ApplicationCommand command;
            if (tabCommands.TryGetValue(name, out command))
            {
                // Tag holds the command's name as a string, not the enum value. A name with no
                // entry in tabCommands leaves Tag null.
                button.Tag = command.ToString();
            }
            button.Click += click;
            return button;
        }

        private void mainButton_Click(object sender, EventArgs e)
        {
            // Rebuilds the sub tabs on every main click, even for the tab already selected, before
            // handlers run.
            this.showSubTabs(((ToolStripItem)sender).Name);
            if (this.MainMenuClick != null)
            {
                this.MainMenuClick(sender, e);
            }
        }

        private void subButton_Click(object sender, EventArgs e)
        {
            if (this.SubMenuClick != null)
            {
                this.SubMenuClick(sender, e);
            }
        }

        private void messageButton_Click(object sender, EventArgs e)
        {
            if (this.MessageMenuClick != null)
            {
                this.MessageMenuClick(sender, e);
            }
        }

        private void quickHelpButton_Click(object sender, EventArgs e)
        {
            if (this.QuickHelpRequested != null)
            {
                this.QuickHelpRequested(this, e);
            }
        }
    }
}
