/*
 * Keeps one package in the window: six text boxes mirror its header and the grid is bound to its
 * task list. ShowPackage pushes the package into the controls and ReadHeader pulls the text back,
 * so saving and exporting call ReadHeader first and a successful open ends in ShowPackage.
 * XmlProvider reads and writes the package, and the button handlers treat a true result from it as
 * failure. Export also copies each task's answer files under names built from the task number and
 * writes a text listing split into sheets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

using ExportToRCOI_IKT.Domain.Entities;
using Vertion;

namespace ExportToRCOI_IKT
{
    public partial class Main : Form
    {
        /// <summary>
        /// Tasks per listing sheet.
        /// </summary>
        const int TasksOnSheet = 15;

        /// <summary>
        /// Internal for the tests; passed by ref, so XmlProvider may replace the object.
        /// </summary>
        internal McyPackage package = new McyPackage { Tasks = new List<XmlTask>() };
        XmlProvider xmlProvider = new XmlProvider();

        public Main()
        {
            InitializeComponent();
            this.Text = "ExportToRCOI_IKT, версия " + new Ver().GetVertion();
            ShowPackage();
        }

        void ShowPackage()
        {
            // A loaded package may carry null Tasks; a list keeps the binding and Export working.
            if (package.Tasks == null) package.Tasks = new List<XmlTask>();
            tbRegion.Text = package.RegionName;
            tbSubject.Text = package.SubjectName;
            tbExamDate.Text = package.ExamDate;
            tbPPE.Text = package.PPEName;
            tbAuditorium.Text = package.AuditoriumName;
            tbPackageName.Text = package.PackageName;
            // Rows added or deleted in the grid go straight into package.Tasks.
            dgvTasks.DataSource = new BindingSource { DataSource = package.Tasks };
        }

        void ReadHeader()
        {
            package.RegionName = tbRegion.Text;
            package.SubjectName = tbSubject.Text;
            package.ExamDate = tbExamDate.Text;
            package.PPEName = tbPPE.Text;
            package.AuditoriumName = tbAuditorium.Text;
            package.PackageName = tbPackageName.Text;
        }

        /// <summary>
        /// Returns true when the file is not a package; the window then keeps what it had.
        /// </summary>
        internal bool OpenPackage(string path)
        {
            // True means the file was not read as a package; skipping ShowPackage keeps the old
            // values on screen.
            if (xmlProvider.Load(ref package, path)) return true;
            ShowPackage();
            return false;
        }

        internal bool SavePackage(string path)
        {
            // Header edits live only in the text boxes until ReadHeader copies them.
            ReadHeader();
            return xmlProvider.Save(ref package, path);
        }

        /// <summary>
        /// Copies the answer files into the folder under their new names and writes the listing
        /// by sheets and the package beside them. Returns true when the package was not saved.
        /// </summary>
        internal bool Export(string folder)
        {
            ReadHeader();
            foreach (XmlTask task in package.Tasks)
            {
                bool added = true;
                // Empty tasks copy nothing and keep Added true. The name is set before copying, so
                // it stays in the listing even when the copy fails; a.png for task 0000001 becomes
                // 0000001_1.png.
                if (!task.EmptyTask && task.EnableFile1)
                {
                    task.FileNew1 = task.TaskNum + "_1" + Path.GetExtension(task.FileOld1);
                    task.failureFile1 = !CopyFile(task.FileOld1, Path.Combine(folder, task.FileNew1));
                    added = !task.failureFile1;
                }
                if (!task.EmptyTask && (task.EnableFile201 || task.EnableFile202))
                {
                    // When both flags are set, 201 is used.
                    task.FileNew2 = task.TaskNum + (task.EnableFile201 ? "_201" : "_202") + Path.GetExtension(task.FileOld2);
                    task.failureFile2 = !CopyFile(task.FileOld2, Path.Combine(folder, task.FileNew2));
                    // &= keeps a failure of the first copy.
                    added &= !task.failureFile2;
                }
                task.Added = added;
            }

            List<TaskBatch> sheets = new List<TaskBatch>();
            // With 16 tasks i is 0 then 15, and the last GetRange takes Min(15, 1) = 1 task.
            for (int i = 0; i < package.Tasks.Count; i += TasksOnSheet)
            {
                TaskBatch sheet = new TaskBatch { SheetCurrent = sheets.Count + 1 };
                sheet.Tasks.AddRange(package.Tasks.GetRange(i, Math.Min(TasksOnSheet, package.Tasks.Count - i)));
                sheets.Add(sheet);
            }
            StringBuilder listing = new StringBuilder();
            foreach (TaskBatch sheet in sheets)
            {
                // The total is known only once all sheets exist.
                sheet.SheetAll = sheets.Count;
                listing.AppendLine("Лист " + sheet.SheetCurrent + " из " + sheet.SheetAll);
                // Null names concatenate as empty, leaving just the number and two tabs.
                foreach (XmlTask task in sheet.Tasks)
                    listing.AppendLine(task.TaskNum + "\t" + task.FileNew1 + "\t" + task.FileNew2);
            }
            // Written before the save, so the listing exists even if the save fails.
            File.WriteAllText(Path.Combine(folder, package.PackageName + ".txt"), listing.ToString(), Encoding.Default);

            // Rebinds so the grid shows the names and flags set above.
            ShowPackage();
            return xmlProvider.Save(ref package, Path.Combine(folder, package.PackageName + ".xml"));
        }

        /// <summary>
        /// Returns false, copying nothing, when the source file is missing.
        /// </summary>
        static bool CopyFile(string fileOld, string fileNew)
        {
            if (!File.Exists(fileOld)) return false;
            // An existing target is overwritten, so a repeated export replaces earlier copies.
            File.Copy(fileOld, fileNew, true);
            return true;
        }

        void btnOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Пакет (*.xml)|*.xml" })
                if (dialog.ShowDialog() == DialogResult.OK && OpenPackage(dialog.FileName))
                    MessageBox.Show("Файл не является пакетом", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        void btnSave_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Пакет (*.xml)|*.xml" })
                if (dialog.ShowDialog() == DialogResult.OK && SavePackage(dialog.FileName))
                    MessageBox.Show("Не удалось сохранить пакет", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        void btnExport_Click(object sender, EventArgs e)
        {
            // The name forms both output file names.
            if (tbPackageName.Text == "")
            {
                MessageBox.Show("Укажите имя пакета", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
                if (dialog.ShowDialog() == DialogResult.OK && Export(dialog.SelectedPath))
                    MessageBox.Show("Не удалось сохранить пакет", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        void tbAudPpe_Leave(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            // Per the tests, '7' becomes '0007', while '12345' and empty text are unchanged.
            box.Text = new FormattingData().AudPpe(box.Text);
        }

        void dgvTasks_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell cell = dgvTasks[e.ColumnIndex, e.RowIndex];
            // Only TaskNum text is normalized, e.g. '4 5' to '0000045'; setting Value writes back
            // into the bound task.
            if (cell.OwningColumn.DataPropertyName == "TaskNum" && cell.Value is string)
                cell.Value = new NormalizationKim().Normalization((string)cell.Value);
        }

        void dgvTasks_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            string column = dgvTasks.Columns[e.ColumnIndex].DataPropertyName;
            if (column != "FileOld1" && column != "FileOld2") return;
            // The path lands in FileOld1 or FileOld2 of the bound task.
            using (OpenFileDialog dialog = new OpenFileDialog())
                if (dialog.ShowDialog() == DialogResult.OK)
                    dgvTasks[e.ColumnIndex, e.RowIndex].Value = dialog.FileName;
        }
    }
}
