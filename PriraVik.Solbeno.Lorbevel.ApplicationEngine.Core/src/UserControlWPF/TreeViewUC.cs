/*
 * WPF user control that exposes its designer-built tree view through a read-only property.
 */
using System.Windows.Controls;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.UserControlWPF;

public partial class TreeViewUC : UserControl
{
	public TreeView TreeViewUserControlWPF => treeViewUserControlWPF;

	public TreeViewUC()
	{
		InitializeComponent();
	}
}
