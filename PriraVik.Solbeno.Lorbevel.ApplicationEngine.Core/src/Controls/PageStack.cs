using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls
{
    [ToolboxItem(false)]
    public partial class PageStack : UserControl
    {
        /// <summary>
        /// Holds the page that is shown. It equals pages.Peek() after every push and after any Pop
        /// that leaves pages, but after the last Pop it still refers to the popped page.
        /// </summary>
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base.PageBase activePage;
        private Stack<PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base.PageBase> pages;

        #region Constructors

        public PageStack()
        {
            InitializeComponent();

            // Set after InitializeComponent so the shared font replaces whatever the designer
            // applied.
            Font = Utils.DefaultFont;

            activePage = null;
            pages = new Stack<PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base.PageBase>();
        }

        #endregion

        #region Internal Methods

        internal void Push(string typeNameAssemblyName, bool popTopPageFirst, object pageData, Controller controller)
        {
            push(typeNameAssemblyName, popTopPageFirst, pageData, controller);
        }

        #endregion // Internal Methods

        #region Public Methods

        /// <summary>
        /// Matches the PushPage(page, bool) overload so BeginInvoke can call it again on the UI
        /// thread.
        /// </summary>
        delegate void pushPageDelegate(
        PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base.PageBase newPage, bool popTopPageFirst);
        
        /// <summary>
        /// Pushes a page onto the control stack. 
        /// </summary>
        /// <param name="newPage">The page to be pushed on to the
        /// stack.</param>
        /// <param name="popTopPageFirst"> pop from the stack before
        /// pushing the specified page.</param>
        public void PushPage(PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base.PageBase newPage, bool popTopPageFirst)
        {
            if (InvokeRequired)
            {
                // BeginInvoke returns at once. The push happens later on the UI thread, and any
                // exception it throws is never seen by this caller.
                BeginInvoke(new pushPageDelegate
                    (PushPage), new object[] { newPage, popTopPageFirst });
                return;
            }
            try
            {
                // Pop must run before the new page goes on the stack, or it would remove the page
                // just pushed.
                if (popTopPageFirst)
                    Pop();

                pages.Push(newPage);
                // Sized before Controls.Add so the page starts at the container's size. Dock then
                // keeps it filled on resize.
                newPage.Size = new System.Drawing.Size(Width, Height);
                // Attached before SetActivePage so any later Dispose of this page reaches
                // page_Disposed.
                newPage.Disposed += new EventHandler(page_Disposed);
                Controls.Add(newPage);
                newPage.Dock = DockStyle.Fill;
                // Activated before PageLoad, so ActivePage already returns the new page. The
                // previous page is hidden and disposed before the new one loads.
                SetActivePage(newPage);

                newPage.PageLoad();
            }
            finally
            {
                // Runs even if PageLoad throws, so the new page is still shown and the exception
                // still propagates.
                showActivePage();
            }
        }

        delegate void pushPageDataDelegate(
        PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base.PageBase newPage, bool popTopPageFirst, object pageData);

        /// <summary>
        /// Pushes a page onto the control stack. 
        /// </summary>
        /// <param name="newPage">The page to be pushed on to the
        /// stack.</param>
        /// <param name="popTopPageFirst"> pop from the stack before
        /// pushing the specified page.</param>
        /// <param name="pageData">The data to pass to the page.</param>
        public void PushPage(PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base.PageBase newPage, bool popTopPageFirst, object pageData)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new pushPageDataDelegate
                    (PushPage), new object[] { newPage, popTopPageFirst, pageData });
                return;
            }
            try
            {
                if (popTopPageFirst)
                    Pop();

                pages.Push(newPage);
                newPage.Size = new System.Drawing.Size(Width, Height);
                newPage.Disposed += new EventHandler(page_Disposed);
                Controls.Add(newPage);
                newPage.Dock = DockStyle.Fill;
                SetActivePage(newPage);

                newPage.PageLoad(pageData);
            }
            finally
            {
                showActivePage();
            }
        }

        /// <summary>
        /// Pops the top page.
        /// </summary>
        public void Pop()
        {
            if (pages.Count > 0)
            {
                PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base.PageBase myPage = pages.Pop();
                // When this was the active page, SetActivePage below disposes it. Removing it from
                // Controls first makes page_Disposed skip it, so the stack is not popped twice.
                Controls.Remove(myPage);
                if (pages.Count > 0)
                {
                    SetActivePage(pages.Peek());
                }
                else
                {
                    emptyStackPictureBox.Visible = true;
                }
            }
            else
            {
                // Popping an empty stack only shows the placeholder.
                emptyStackPictureBox.Visible = true;
            }
        }

        #endregion // Public Methods

        #region Private Methods

        /// <summary>
        /// Sets the new active page on top of the page stack.
        /// </summary>
        /// <param name="page"></param>
        private void SetActivePage(PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base.PageBase page)
        {
            PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base.PageBase oldPage = activePage;

            activePage = page;
            emptyStackPictureBox.Visible = false;

            if (oldPage != null)
            {
                oldPage.Visible = false;
                // Disposing raises Disposed, so page_Disposed runs for oldPage here. It pops the
                // stack if oldPage is still one of Controls.
                oldPage.Dispose();
            }            
        }

        /// <summary>
        /// Makes the active page visible.
        /// </summary>
        private void showActivePage()
        {
            if (activePage != null)
            {
                activePage.Visible = true;
            }
        }

        /// <summary>
        /// Called when a page in the controltab has been disposed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void page_Disposed(object sender, EventArgs e)
        {
            // Only pages still hosted here cause a Pop. Pop removes the top page, whichever page
            // was disposed.
            if (!Disposing && Controls.Contains(sender as Control))
            {
                Pop();
            }
        }

        #endregion // Private Methods

        #region Public Properties

        public PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base.PageBase ActivePage
        {
            get { return activePage; }
        }

        #endregion // Properties

        #region Private delegate's

        // to support cross-threading
        delegate void pushDelegate(
            object typeNameAssemblyName, object popTopPageFirst
            , object pageData
            , object controller);

        #endregion // Private delegate's

        #region Private Methods

        /// <summary>
        /// Pushes a page onto the control stack. 
        /// </summary>
        /// <param name="objTypeNameAssemblyName">The type name of the page to be 
        /// pushed on to the stack.</param>
        /// <param name="objPopTopPageFirst"> pop from the stack before 
        /// pushing the specified page.</param>
        /// <param name="pageData">The data to pass to the page.</param>
        /// <param name="objController">The controller associated with the page.</param>
        void push(object objTypeNameAssemblyName, object objPopTopPageFirst
            , object pageData, object objController)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new pushDelegate
                    (push), new object[] { objTypeNameAssemblyName, 
                        objPopTopPageFirst, pageData, objController  });
                return;
            }

            try
            {                
                // Arguments arrive as object to fit pushDelegate. A null name or a non-bool flag
                // throws here, and the finally block still runs.
                string typeNameAssemblyName = objTypeNameAssemblyName.ToString();
                bool popTopPageFirst = (bool)objPopTopPageFirst;
                // The only "non-page" expected to be passed in the command object 
                // is the controller object. Any other types should be page objects
                Controller controller = objController as Controller;
    
                if (popTopPageFirst)
                {
                    Pop();
                }

                // An empty name with popTopPageFirst true only pops.
                if (!string.IsNullOrEmpty(typeNameAssemblyName))
                {
                    PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base.PageBase page =
                        PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Utils.InstanceFromAssembly<PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base.PageBase>(
                        typeNameAssemblyName, controller);

                    pages.Push(page);
                    page.Size = new System.Drawing.Size(Width, Height);
                    page.Disposed += new EventHandler(page_Disposed);
                    Controls.Add(page);
                    page.Dock = DockStyle.Fill;
                    SetActivePage(page);
                    page.PageLoad(pageData);
                }
            }
            finally
            {
                showActivePage();
            }
        }

        #endregion // Private Methods

        internal void RouteCommandToActivePage(ApplicationCommand applicationCommand)
        {

            // With no active page the command is dropped.
            if (activePage != null && pages.Count > 0)
            {
                activePage.HandleCommand(applicationCommand);
            }
        }
    }
}
