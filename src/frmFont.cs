/*
 * A form that lets the user browse the device's folders and .ttf files in a tree, then pick a path
 * into a text box. Pressing the button copies that text to name and closes the form. Tree paths
 * start with the root node "PocketPC", which getFullPath strips to reach the real path. Image
 * indexes are 0 for the root, 1 for folders and 2 for files.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace MidaVia
{
	/// <summary>
	/// Summary description for frmFont.
	/// </summary>
	public class frmFont : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label17;

		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.TreeView treeView1;
		private System.Windows.Forms.TextBox textBox1;
		string _name = "";

		public string name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		/// <summary>
		/// Returns the text after the last backslash or slash (Mono returns slashes), e.g.
		/// "\Windows\Fonts" gives "Fonts"; a path with neither comes back whole.
		/// </summary>
		protected string GetPathName(string stringPath)
		{
			// A trailing separator leaves an empty last piece, so "\Windows\" returns "".
			string[] stringPieces = stringPath.Split('\\', '/');
			int length = stringPieces.Length;
			return stringPieces[length - 1];
		}

		protected string getFullPath(string stringPath)
		{
			// "PocketPC\Windows\Fonts" becomes "Windows\Fonts". The root's own FullPath,
			// "PocketPC", has no backslash and is returned unchanged.
			return stringPath.Replace("PocketPC\\", "");
		}

		protected void PopulateDirectory(TreeNode nodeCurrent,
			TreeNodeCollection nodeCurrentCollection)
		{
			try
			{
				if (System.IO.Directory.Exists(getFullPath(nodeCurrent.FullPath)))
				{
					TreeNode nodeSub;
					string[] directories;
					string directoryName;

					// populate all directories
					directories = System.IO.Directory.GetDirectories(
						getFullPath(nodeCurrent.FullPath));
					directoryName = "";
					foreach(string directory in directories)
					{
						directoryName = GetPathName(directory);
						nodeSub = new TreeNode(directoryName);

						nodeSub.ImageIndex = 1;
						nodeSub.SelectedImageIndex = 1;
						nodeCurrentCollection.Add(nodeSub);
					}
				}
			}
			catch
			{
			} // do nothing
		}

		protected void PopulateFilesSM(TreeNode nodeCurrent,
			TreeNodeCollection nodeCurrentCollection,
			string pattern)
		{
			// A node that does not resolve to a directory is treated as a file, and its full path
			// is written to the text box instead of being expanded.
			if (!System.IO.Directory.Exists(getFullPath(nodeCurrent.FullPath)))
			{
				string nodeText = nodeCurrent.ToString();

				// TreeNode.ToString yields "TreeNode: " plus the text, so this gives "\arial.ttf".
				// Under "PocketPC\Windows" the result is "\Windows\arial.ttf". The root has no
				// parent, so the exception is swallowed.
				nodeText = nodeText.Replace("TreeNode: ", "\\");
				try
				{
					textBox1.Text = "\\" + getFullPath(nodeCurrent.Parent.FullPath + nodeText);
				}
				catch
				{
				}
			}
			else
			{
				try
				{
					string[] files;
					string fileName;

					// populate all files
					files = System.IO.Directory.GetFiles(getFullPath(nodeCurrent.FullPath),
						pattern);
					foreach(string file in files)
					{
						fileName = GetPathName(file);
						// The parameter is reused for each new node; additions still go to the
						// collection passed in.
						nodeCurrent = new TreeNode(fileName);
						nodeCurrent.ImageIndex = 2;
						nodeCurrent.SelectedImageIndex = 2;
						nodeCurrentCollection.Add(nodeCurrent);
					}
				}
				catch
				{
				} // do nothing
			}
		}

		public frmFont()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}


		#region Windows Form Designer generated code


		private void InitializeComponent()
		{
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmFont));
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.imageList1 = new System.Windows.Forms.ImageList();
			this.label17 = new System.Windows.Forms.Label();
			this.button6 = new System.Windows.Forms.Button();
			this.textBox1 = new System.Windows.Forms.TextBox();
			// 
			// treeView1
			// 
			this.treeView1.ImageList = this.imageList1;
			this.treeView1.Location = new System.Drawing.Point(0, 56);
			treeNode1.ImageIndex = 0;
			treeNode1.SelectedImageIndex = 0;
			treeNode1.Text = "PocketPC";
			this.treeView1.Nodes.Add(treeNode1);
			this.treeView1.Size = new System.Drawing.Size(240, 208);
			this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
			// 
			// imageList1
			// 
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource2"))));
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			// 
			// label17
			// 
			this.label17.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold);
			this.label17.Location = new System.Drawing.Point(0, 8);
			this.label17.Size = new System.Drawing.Size(232, 20);
			this.label17.Text = "시스템 폰트 설정";
			this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// button6
			// 
			this.button6.Location = new System.Drawing.Point(168, 32);
			this.button6.Text = "설정";
			this.button6.Click += new System.EventHandler(this.button6_Click);
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(0, 32);
			this.textBox1.Size = new System.Drawing.Size(168, 20);
			this.textBox1.Text = "프로그램 경로";
			// 
			// frmFont
			// 
			this.Controls.Add(this.button6);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.treeView1);

			this.Text = "frmFont";
			this.Load += new EventHandler(this.frmFont_Load);

		}

		public void treeView1_start()
		{
			TreeNode nodeDrive;
			foreach(string directory in System.IO.Directory.GetDirectories("\\"))
			{
				// Removing the first character drops the leading backslash, so FullPath becomes
				// "PocketPC\Windows" and getFullPath can strip it.
				nodeDrive = new TreeNode(directory.Remove(0,1));
				nodeDrive.ImageIndex = 1;
				nodeDrive.SelectedImageIndex = 1;
				treeView1.Nodes[0].Nodes.Add(nodeDrive);
			}
			foreach(string directory in System.IO.Directory.GetFiles("\\","*.ttf"))
			{
				nodeDrive = new TreeNode(directory.Remove(0,1));
				nodeDrive.ImageIndex = 2;
				nodeDrive.SelectedImageIndex = 2;
				treeView1.Nodes[0].Nodes.Add(nodeDrive);
			}
			treeView1.ExpandAll();
		}
		private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
		{
			TreeNode nodeCurrent = e.Node;
			try
			{
				if (nodeCurrent.Text.ToLower().EndsWith("ttf"))
				{
					nodeCurrent.SelectedImageIndex = 2;
				}
				else
				{
					nodeCurrent.SelectedImageIndex = 1;
				}
				// Children are cleared first so that selecting a node again does not duplicate its
				// entries.
				nodeCurrent.Nodes.Clear();
				PopulateDirectory(nodeCurrent, nodeCurrent.Nodes);
				PopulateFilesSM(nodeCurrent, nodeCurrent.Nodes, "*ttf");
				e.Node.Expand();
			}
			catch
			{
			}
			// Because the root's path does not resolve to a folder, its children are refilled from
			// "\" here instead.
			if (nodeCurrent.Text == "PocketPC")
			{
				nodeCurrent.SelectedImageIndex = 0;

				treeView1_start();
			}
		}

		private void frmFont_Load(object sender, System.EventArgs e)
		{
			treeView1_start();
		}

		private void button6_Click(object sender, System.EventArgs e)
		{
			// The caller reads name after the form closes. If nothing was picked, name holds the
			// text box's initial text.
			this._name = this.textBox1.Text;
			this.Close();
		}


		#endregion
	}
}
