/*
 * A dialog that edits the transform or patch list of a catalog package. The constructor fills the
 * list box from the package's transform or patch records, depending on the support file type. Add
 * and Remove change only the list box. OK reconciles the package's records with it, deleting
 * records whose file left the list and creating records for new files, then saves the package.
 * Nothing on the package changes before OK.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AdminStudio.SCCM.Model;
using DevExpress.XtraEditors;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// Edits the transforms ("transforms") or patches ("patches") applied to a catalog package. OK stores the
    /// list on the package: files taken out are deleted, files added are saved with their modification date.
    /// </summary>
    public partial class SupportFilesControl : XtraForm
    {
        private const string Transforms = "transforms";

        private readonly ASCMPackage _package;
        private readonly bool _isTransforms;

        public SupportFilesControl(ASCMPackage package, string supportFileType)
        {
            InitializeComponent();
            _package = package;
            // Only "transforms", in any letter case, selects transforms, and every other value
            // edits patches.
            _isTransforms = string.Equals(supportFileType, Transforms, StringComparison.OrdinalIgnoreCase);

            Text = _isTransforms ? "Transforms" : "Patches";
            IEnumerable<string> files = _isTransforms
                ? package.ASCMTransformFiles.Select(t => t.TransformFile)
                : package.ASCMPatchFiles.Select(p => p.PatchFile);
            foreach (string file in files)
            {
                lbFiles.Items.Add(file);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = _isTransforms ? "Transform Files (*.mst)|*.mst" : "Patch Files (*.msp)|*.msp";
                dialog.Multiselect = true;
                // The file browser opens in the package's folder when its file name is known.
                if (_package.FileName != null)
                    dialog.InitialDirectory = Path.GetDirectoryName(_package.FileName);
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    AddFiles(dialog.FileNames);
            }
        }

        private void AddFiles(IEnumerable<string> files)
        {
            foreach (string file in files)
            {
                // The match is exact and case-sensitive, so the same path typed in another case is
                // added twice.
                if (!lbFiles.Items.Contains(file))
                    lbFiles.Items.Add(file);
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Only the single selected entry is removed.
            if (lbFiles.SelectedIndex >= 0)
                lbFiles.Items.RemoveAt(lbFiles.SelectedIndex);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            List<string> files = lbFiles.Items.Cast<string>().ToList();
            if (_isTransforms)
            {
                // For example, with the list a.mst, b.mst and records b.mst, c.mst, c.mst is
                // deleted, a.mst is added and b.mst is kept. ToList makes the loop walk a copy
                // while Delete may change the collection.
                foreach (ASCMTransformFile transform in _package.ASCMTransformFiles.Where(t => !files.Contains(t.TransformFile)).ToList())
                {
                    transform.Delete();
                }
                // Except also drops repeats. ToList fixes the set of new files before Add grows
                // the collection that Except reads.
                foreach (string file in files.Except(_package.ASCMTransformFiles.Select(t => t.TransformFile)).ToList())
                {
                    ASCMTransformFile transform = new ASCMTransformFile(_package.Session) { TransformFile = file, FileModifiedDate = ModifiedDate(file) };
                    _package.ASCMTransformFiles.Add(transform);
                }
            }
            else
            {
                foreach (ASCMPatchFile patch in _package.ASCMPatchFiles.Where(p => !files.Contains(p.PatchFile)).ToList())
                {
                    patch.Delete();
                }
                foreach (string file in files.Except(_package.ASCMPatchFiles.Select(p => p.PatchFile)).ToList())
                {
                    ASCMPatchFile patch = new ASCMPatchFile(_package.Session) { PatchFile = file, FileModifiedDate = ModifiedDate(file) };
                    _package.ASCMPatchFiles.Add(patch);
                }
            }
            _package.Save();
            DialogResult = DialogResult.OK;
        }

        private static DateTime ModifiedDate(string file)
        {
            // A file that no longer exists gets DateTime.MinValue instead of failing.
            return File.Exists(file) ? File.GetLastWriteTime(file) : DateTime.MinValue;
        }
    }
}
