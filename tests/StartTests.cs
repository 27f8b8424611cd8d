/*
 * Checks what Form1 shows on opening: its menu, eight tabs and the root's folders in both trees.
 * It also checks that tab 5's font dialog lists the root and sends a picked file's path back.
 * Parallel runs are disabled because tests share registry keys and the drive root.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartTests
{
	/// <summary>
	/// Strips the first character of each root folder path before it is compared with node text.
	/// </summary>
	static string[] RootFolders()
	{
		return Directory.GetDirectories("\\").Select(folder => folder.Remove(0, 1)).ToArray();
	}

	static string[] Children(TreeView tree)
	{
		return tree.Nodes[0].Nodes.Cast<TreeNode>().Select(node => node.Text).ToArray();
	}

	[Fact]
	public void MainWindowOpensWithItsMenuEightTabsAndTheRootListedInBothTrees()
	{
		using (Driver driver = new Driver())
		{
			Assert.Equal(new[] { "메뉴", "똥침(SoftReset)", "종료" }, driver.Form.Menu.MenuItems.Cast<MenuItem>().Select(item => item.Text));
			Assert.Equal(8, driver.Get<TabControl>("tabControl1").TabCount);
			Assert.NotEmpty(RootFolders());
			// Only as many nodes as there are root folders are compared, since files at the root
			// are listed after them.
			Assert.Equal(RootFolders(), Children(driver.Get<TreeView>("treeView1")).Take(RootFolders().Length));
			Assert.Equal(RootFolders(), Children(driver.Get<TreeView>("treeView2")).Take(RootFolders().Length));
		}
	}

	[Fact]
	public void FindOpensTheFontDialogWithTheRootListedAndItsPathComesBack()
	{
		string atRoot = Path.GetRandomFileName() + ".ttf";
		File.WriteAllText("/" + atRoot, "");
		try
		{
			using (Driver driver = new Driver())
			{
				driver.Tab(5);
				string[] listed = null;
				// The dialog is answered by selecting the root file and clicking its button6. The
				// path arrives in textBox22 as "\" followed by the node text.
				Driver.While(() => driver.Get<Button>("button16").PerformClick(), dialog =>
				{
					TreeView tree = Driver.Field<TreeView>(dialog, "treeView1");
					listed = Children(tree);
					tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(node => node.Text == "/" + atRoot);
					Driver.Field<Button>(dialog, "button6").PerformClick();
				});
				Assert.Equal(RootFolders(), listed.Take(RootFolders().Length));
				Assert.Equal("\\/" + atRoot, driver.Get<TextBox>("textBox22").Text);
			}
		}
		finally
		{
			File.Delete("/" + atRoot);
		}
	}
}
