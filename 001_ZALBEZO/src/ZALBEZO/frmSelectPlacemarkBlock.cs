/*
 * Fills a sorted list with the base names of the .gif previews in the placemark blocks folder,
 * selects the first name and shows its preview scaled to 64 x 64. Changing the selection replaces
 * and disposes the shown preview, and OK is enabled only while an item is selected. Accepting, by
 * OK, Enter or a double-click, stores the name and loads the preview again for the caller, then
 * closes with OK. Cancel closes without setting either value.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ZALBEZO
{
    /// <summary>
    /// Lists the placemark blocks, one per &lt;block&gt;.gif preview in Blocks\Placemarks under the
    /// application path, and shows the preview of the one selected. Read BlockName and
    /// BlockBitmap when DialogResult is OK.
    /// </summary>
    public class frmSelectPlacemarkBlock : Form
    {
        private System.Windows.Forms.ListBox lstBlocks;
        private System.Windows.Forms.PictureBox pboxBlock;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;

        /// <summary>
        /// These stay "" and null unless btnAccept_Click runs; the preview shown in pboxBlock is a
        /// separate image from _blockBitmap.
        /// </summary>
        private string _blockName = "";
        private Image _blockBitmap = null;

        /// <summary>
        /// The controls must exist before TranslateForm sets their texts and before LoadBlocks
        /// fills the list, because selecting an item raises the handler that uses pboxBlock and
        /// btnAccept.
        /// </summary>
        public frmSelectPlacemarkBlock()
        {
            InitializeComponent();
            TranslateForm();
            LoadBlocks();
        }

        private void InitializeComponent()
        {
            this.lstBlocks = new System.Windows.Forms.ListBox();
            this.pboxBlock = new System.Windows.Forms.PictureBox();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pboxBlock)).BeginInit();
            this.SuspendLayout();
            // 
            // lstBlocks
            // 
            this.lstBlocks.FormattingEnabled = true;
            this.lstBlocks.Location = new System.Drawing.Point(12, 12);
            this.lstBlocks.Name = "lstBlocks";
            this.lstBlocks.Size = new System.Drawing.Size(170, 160);
            this.lstBlocks.Sorted = true;
            this.lstBlocks.TabIndex = 0;
            this.lstBlocks.SelectedIndexChanged += new System.EventHandler(this.lstBlocks_SelectedIndexChanged);
            this.lstBlocks.DoubleClick += new System.EventHandler(this.lstBlocks_DoubleClick);
            // 
            // pboxBlock
            // 
            this.pboxBlock.BackColor = System.Drawing.Color.White;
            this.pboxBlock.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pboxBlock.Location = new System.Drawing.Point(192, 12);
            this.pboxBlock.Name = "pboxBlock";
            this.pboxBlock.Size = new System.Drawing.Size(100, 100);
            this.pboxBlock.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pboxBlock.TabIndex = 1;
            this.pboxBlock.TabStop = false;
            // 
            // btnAccept
            // 
            this.btnAccept.Enabled = false;
            this.btnAccept.Location = new System.Drawing.Point(136, 182);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(75, 23);
            this.btnAccept.TabIndex = 2;
            this.btnAccept.Text = "OK";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(217, 182);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmSelectPlacemarkBlock
            // 
            this.AcceptButton = this.btnAccept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(304, 217);
            this.Controls.Add(this.lstBlocks);
            this.Controls.Add(this.pboxBlock);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectPlacemarkBlock";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select placemark block";
            ((System.ComponentModel.ISupportInitialize)(this.pboxBlock)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Name of the selected block (its preview file name without .gif); "" until one is
        /// accepted.
        /// </summary>
        public string BlockName
        {
            get { return _blockName; }
        }

        /// <summary>
        /// Preview of the selected block, scaled to fit 64 x 64 like the options form's own
        /// preview; null until one is accepted.
        /// </summary>
        public Image BlockBitmap
        {
            get { return _blockBitmap; }
        }

        private static string BlocksFolder
        {
            get { return Functions.GetAppPath() + "\\Blocks\\Placemarks"; }
        }

        private void TranslateForm()
        {
            // Without a message document the English texts above stay; 164 is the text of the
            // options form's button that opens this one.
            if (Interface._messageDoc != null)
            {
                this.Text = Functions.GetTranslatedMessage(164, "Select placemark block");
                btnAccept.Text = Functions.GetTranslatedMessage(5, "OK");
                btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
            }
        }

        /// <summary>
        /// A missing folder leaves the list empty, so OK stays disabled.
        /// </summary>
        private void LoadBlocks()
        {
            try
            {
                if (!Directory.Exists(BlocksFolder))
                    return;
                // Only files directly in the folder are listed, and because lstBlocks is Sorted
                // the names appear alphabetically whatever order GetFiles returns them in.
                foreach (string file in Directory.GetFiles(BlocksFolder, "*.gif"))
                {
                    lstBlocks.Items.Add(Path.GetFileNameWithoutExtension(file));
                }
            }
            catch
            {
            }
            // Setting SelectedIndex raises SelectedIndexChanged, which shows the first preview and
            // enables OK; an exception part-way through keeps the names already added.
            if (lstBlocks.Items.Count > 0)
                lstBlocks.SelectedIndex = 0;
        }

        /// <summary>
        /// Reads the preview through a stream and copies it, so the file is not kept open.
        /// Returns null when the file cannot be read as an image.
        /// </summary>
        private static Image LoadPreview(string blockName)
        {
            try
            {
                using (FileStream fs = new FileStream(BlocksFolder + "\\" + blockName + ".gif", FileMode.Open, FileAccess.Read))
                using (Bitmap original = new Bitmap(fs))
                {
                    return Functions.resizeImage(original, new Size(64, 64));
                }
            }
            catch
            {
                return null;
            }
        }

        private void lstBlocks_SelectedIndexChanged(object sender, EventArgs e)
        {
            Image old = pboxBlock.Image;
            // The new image is assigned before the old one is disposed, so the picture box never
            // holds a disposed image; a preview that fails to load leaves an empty box, but OK is
            // still enabled.
            pboxBlock.Image = lstBlocks.SelectedItem != null ? LoadPreview((string)lstBlocks.SelectedItem) : null;
            if (old != null)
                old.Dispose();
            btnAccept.Enabled = lstBlocks.SelectedItem != null;
        }

        private void lstBlocks_DoubleClick(object sender, EventArgs e)
        {
            if (lstBlocks.SelectedItem != null)
                btnAccept_Click(sender, e);
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (lstBlocks.SelectedItem == null)
                return;
            _blockName = (string)lstBlocks.SelectedItem;
            // The preview is loaded again rather than taken from pboxBlock, whose image is
            // disposed on the next selection change; if loading fails, BlockBitmap is null even
            // though the result is OK.
            _blockBitmap = LoadPreview(_blockName);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
