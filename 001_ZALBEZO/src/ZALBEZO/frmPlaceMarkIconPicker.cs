/*
 * Group names come from the subfolder names of the placemarks folder, sorted without regard to
 * case. Each change of group reloads that folder's PNG files into bitmaps in m_groupImages. Those
 * bitmaps are shared by the ImageList, the list view items and the description label, all keyed by
 * file name. Selecting an item only updates the label. Accept or activating an item goes through
 * AcceptSelectedIcon, which copies the chosen bitmap and builds the link from the current group.
 * Bitmaps of the shown group are disposed when the group changes and when the form is disposed.
 * The constructor fills the combo before setting its index, because setting the index triggers the
 * load that SelectIcon then searches.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ZALBEZO
{
    /// <summary>
    /// Dialog that picks a placemark icon. The icons are the PNG files under
    /// Icons\Placemarks\&lt;key&gt;\ beside the add-in, one folder (key) per group, e.g.
    /// Icons\Placemarks\Points\pdmode32.png has key "Points".
    /// </summary>
    public class frmPlaceMarkIconPicker : Form
    {
        /// <summary>
        /// Holds the passed-in group until an OK close replaces it.
        /// </summary>
        private string m_iconKey;
        private string m_iconLink;
        /// <summary>
        /// Stays null until an OK close; it holds a copy that the caller owns.
        /// </summary>
        private Image m_iconImage;
        private string m_iconDescription;
        // The icons of the group shown, by file name, at their own size.
        private Dictionary<string, Image> m_groupImages;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblIconKey;
        private System.Windows.Forms.ComboBox cboIconKey;
        private System.Windows.Forms.ListView lvIcons;
        private System.Windows.Forms.ImageList imlIcons;
        private System.Windows.Forms.Label lblIconDescription;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;

        /// <summary>
        /// iconKey and iconLink are the current icon's group and path; it is preselected when it
        /// is still there, otherwise the first group is shown.
        /// </summary>
        public frmPlaceMarkIconPicker(string iconKey, string iconLink)
        {
            InitializeComponent();
            TranslateForm();
            m_iconKey = iconKey;
            m_iconLink = iconLink;
            m_groupImages = new Dictionary<string, Image>();

            // The path is built with backslashes appended to the add-in folder.
            string placemarksPath = Functions.GetAppPath() + "\\Icons\\Placemarks";
            if (Directory.Exists(placemarksPath))
            {
                List<string> keys = new List<string>();
                // Each subfolder's last path part becomes a group. PNG files placed directly in
                // Placemarks are not listed.
                foreach (string dir in Directory.GetDirectories(placemarksPath))
                    keys.Add(LastPathPart(dir));
                // Sorting without regard to case puts "lines" before "Points", for example.
                keys.Sort(StringComparer.OrdinalIgnoreCase);
                foreach (string key in keys)
                    cboIconKey.Items.Add(key);
            }
            // With no groups, the list stays empty and Accept only shows the warning.
            if (cboIconKey.Items.Count > 0)
            {
                int keyIndex = -1;
                // The comparison ignores case. A null or unknown iconKey matches nothing, so
                // keyIndex stays -1 and the first group is shown.
                for (int i = 0; i < cboIconKey.Items.Count; i++)
                {
                    if (String.Equals((string)cboIconKey.Items[i], iconKey, StringComparison.OrdinalIgnoreCase))
                        keyIndex = i;
                }
                // Raises SelectedIndexChanged, which lists that group's icons.
                cboIconKey.SelectedIndex = keyIndex == -1 ? 0 : keyIndex;
                // Only the file name of iconLink is compared, and only against the group now
                // shown. A null link becomes an empty name, which matches no item, so nothing is
                // preselected.
                SelectIcon(LastPathPart(iconLink ?? ""));
            }
        }

        #region Properties

        /// <summary>
        /// The chosen icon at its own size. Set on an OK close.
        /// </summary>
        public Image IconImage
        {
            get { return m_iconImage; }
        }

        /// <summary>
        /// The chosen icon's group (folder name). Before an OK close, the one passed in.
        /// </summary>
        public string IconKey
        {
            get { return m_iconKey; }
        }

        /// <summary>
        /// Full path of the chosen icon file. Before an OK close, the one passed in.
        /// </summary>
        public string IconLink
        {
            get { return m_iconLink; }
        }

        /// <summary>
        /// "file name, widthxheight", e.g. "pdmode32.png, 32x32". Set on an OK close.
        /// </summary>
        public string IconDescription
        {
            get { return m_iconDescription; }
        }

        #endregion

        #region Private methods

        private void TranslateForm()
        {
            // Without the message document, the designer's English texts stay.
            if (Interface._messageDoc != null)
            {
                btnAccept.Text = Functions.GetTranslatedMessage(5, "Accept");
                btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
            }
        }

        /// <summary>
        /// Text after the last '\' or '/', so Windows and Mono paths both work.
        /// </summary>
        private static string LastPathPart(string path)
        {
            // Example: "C:\a\Icons/x.png" gives "x.png", and a string with no separator is
            // returned whole.
            int index = path.LastIndexOfAny(new char[] { '\\', '/' });
            return index == -1 ? path : path.Substring(index + 1);
        }

        private static string GroupPath(string key)
        {
            // The key is appended as it is, with no check that the folder exists.
            return Functions.GetAppPath() + "\\Icons\\Placemarks\\" + key;
        }

        private static string Describe(string fileName, Image image)
        {
            // The size comes from the loaded bitmap, not from the file name.
            return fileName + ", " + image.Size.Width + "x" + image.Size.Height;
        }

        /// <summary>
        /// Lists the PNG files of a group. A file that can't be read as an image is left out.
        /// </summary>
        private void ShowGroup(string key)
        {
            // The previous group's items, images and label are cleared first. Its bitmaps are then
            // disposed, because this group's bitmaps replace them.
            lvIcons.Items.Clear();
            imlIcons.Images.Clear();
            foreach (Image image in m_groupImages.Values)
                image.Dispose();
            m_groupImages.Clear();
            lblIconDescription.Text = "";

            string groupPath = GroupPath(key);
            if (!Directory.Exists(groupPath))
                return;
            // Only *.png files are listed, and the sort makes the display order follow file names
            // without regard to case.
            string[] files = Directory.GetFiles(groupPath, "*.png");
            Array.Sort(files, StringComparer.OrdinalIgnoreCase);
            foreach (string file in files)
            {
                string fileName = LastPathPart(file);
                Image image;
                try
                {
                    // Copied out of the stream, so the file is not held open.
                    using (FileStream fileStream = new FileStream(file, FileMode.Open, FileAccess.Read))
                    using (Image fileImage = Image.FromStream(fileStream))
                    {
                        image = new Bitmap(fileImage);
                    }
                }
                catch
                {
                    // A file that fails to open or decode is skipped, and the rest of the group
                    // still loads.
                    continue;
                }
                // The file name is the key in the dictionary and the image list and is also the
                // item's Name. That shared key is how a selection maps back to its bitmap.
                m_groupImages[fileName] = image;
                imlIcons.Images.Add(fileName, image);
                // The item shows the name without extension and uses the file name as its image
                // key.
                ListViewItem item = new ListViewItem(Path.GetFileNameWithoutExtension(fileName), fileName);
                item.Name = fileName;
                lvIcons.Items.Add(item);
            }
        }

        private void SelectIcon(string fileName)
        {
            // Stops at the first match. If nothing matches, no item is selected.
            foreach (ListViewItem item in lvIcons.Items)
            {
                if (String.Equals(item.Name, fileName, StringComparison.OrdinalIgnoreCase))
                {
                    item.Selected = true;
                    item.Focused = true;
                    item.EnsureVisible();
                    return;
                }
            }
        }

        /// <summary>
        /// Takes the selected icon and closes with OK; warns and stays open when none is selected.
        /// </summary>
        private void AcceptSelectedIcon()
        {
            if (lvIcons.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(456, "Please select an option to continue."), Functions.GetTranslatedMessage(231, "CAD-Earth message"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // MultiSelect is off, so index 0 is the only possible selection.
            string fileName = lvIcons.SelectedItems[0].Name;
            Image image = m_groupImages[fileName];
            m_iconKey = (string)cboIconKey.SelectedItem;
            // The link is rebuilt from the selected group and file name, not taken from the link
            // passed in.
            m_iconLink = GroupPath(m_iconKey) + "\\" + fileName;
            // A copy, so the caller keeps it after this form is disposed.
            m_iconImage = new Bitmap(image);
            m_iconDescription = Describe(fileName, image);
            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion

        #region Events

        private void cboIconKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowGroup((string)cboIconKey.SelectedItem);
        }

        private void lvIcons_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The count is zero when the selection is cleared, and the label is then emptied.
            if (lvIcons.SelectedItems.Count == 0)
            {
                lblIconDescription.Text = "";
                return;
            }
            string fileName = lvIcons.SelectedItems[0].Name;
            lblIconDescription.Text = Describe(fileName, m_groupImages[fileName]);
        }

        private void lvIcons_ItemActivate(object sender, EventArgs e)
        {
            // Activating an item accepts it exactly as the Accept button does.
            AcceptSelectedIcon();
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            AcceptSelectedIcon();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
                // Disposes the bitmaps of the last group shown. m_iconImage is a separate copy, so
                // the caller keeps it.
                if (m_groupImages != null)
                {
                    foreach (Image image in m_groupImages.Values)
                        image.Dispose();
                    m_groupImages.Clear();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblIconKey = new System.Windows.Forms.Label();
            this.cboIconKey = new System.Windows.Forms.ComboBox();
            this.lvIcons = new System.Windows.Forms.ListView();
            this.imlIcons = new System.Windows.Forms.ImageList(this.components);
            this.lblIconDescription = new System.Windows.Forms.Label();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblIconKey
            // 
            this.lblIconKey.Location = new System.Drawing.Point(12, 15);
            this.lblIconKey.Name = "lblIconKey";
            this.lblIconKey.Size = new System.Drawing.Size(70, 18);
            this.lblIconKey.TabIndex = 10;
            this.lblIconKey.Text = "Group:";
            this.lblIconKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboIconKey
            // 
            this.cboIconKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIconKey.Location = new System.Drawing.Point(88, 14);
            this.cboIconKey.Name = "cboIconKey";
            this.cboIconKey.Size = new System.Drawing.Size(200, 21);
            this.cboIconKey.TabIndex = 0;
            this.cboIconKey.SelectedIndexChanged += new System.EventHandler(this.cboIconKey_SelectedIndexChanged);
            // 
            // imlIcons
            // 
            this.imlIcons.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imlIcons.ImageSize = new System.Drawing.Size(32, 32);
            // 
            // lvIcons
            // 
            this.lvIcons.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvIcons.HideSelection = false;
            this.lvIcons.LargeImageList = this.imlIcons;
            this.lvIcons.Location = new System.Drawing.Point(12, 44);
            this.lvIcons.MultiSelect = false;
            this.lvIcons.Name = "lvIcons";
            this.lvIcons.Size = new System.Drawing.Size(368, 240);
            this.lvIcons.TabIndex = 1;
            this.lvIcons.UseCompatibleStateImageBehavior = false;
            this.lvIcons.View = System.Windows.Forms.View.LargeIcon;
            this.lvIcons.SelectedIndexChanged += new System.EventHandler(this.lvIcons_SelectedIndexChanged);
            this.lvIcons.ItemActivate += new System.EventHandler(this.lvIcons_ItemActivate);
            // 
            // lblIconDescription
            // 
            this.lblIconDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIconDescription.Location = new System.Drawing.Point(12, 290);
            this.lblIconDescription.Name = "lblIconDescription";
            this.lblIconDescription.Size = new System.Drawing.Size(368, 18);
            this.lblIconDescription.TabIndex = 11;
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccept.Location = new System.Drawing.Point(224, 316);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(75, 26);
            this.btnAccept.TabIndex = 2;
            this.btnAccept.Text = "Accept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(305, 316);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmPlaceMarkIconPicker
            // 
            this.AcceptButton = this.btnAccept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(392, 354);
            this.Controls.Add(this.lblIconKey);
            this.Controls.Add(this.cboIconKey);
            this.Controls.Add(this.lvIcons);
            this.Controls.Add(this.lblIconDescription);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnCancel);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 250);
            this.Name = "frmPlaceMarkIconPicker";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Placemark icon";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
