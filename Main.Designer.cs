using System;
using System.Drawing;
using System.Windows.Forms;

namespace ExportToRCOI_IKT
{
    partial class Main
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        private void InitializeComponent()
        {
            this.lblRegion = new Label();
            this.tbRegion = new TextBox();
            this.lblSubject = new Label();
            this.tbSubject = new TextBox();
            this.lblExamDate = new Label();
            this.tbExamDate = new TextBox();
            this.lblPPE = new Label();
            this.tbPPE = new TextBox();
            this.lblAuditorium = new Label();
            this.tbAuditorium = new TextBox();
            this.lblPackageName = new Label();
            this.tbPackageName = new TextBox();
            this.dgvTasks = new DataGridView();
            this.btnOpen = new Button();
            this.btnSave = new Button();
            this.btnExport = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTasks)).BeginInit();
            this.SuspendLayout();
            this.lblRegion.AutoSize = true;
            this.lblRegion.Location = new Point(12, 15);
            this.lblRegion.Name = "lblRegion";
            this.lblRegion.Text = "Регион";
            this.tbRegion.Location = new Point(110, 12);
            this.tbRegion.Name = "tbRegion";
            this.tbRegion.Size = new Size(250, 20);
            this.tbRegion.TabIndex = 0;
            this.lblSubject.AutoSize = true;
            this.lblSubject.Location = new Point(12, 41);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Text = "Предмет";
            this.tbSubject.Location = new Point(110, 38);
            this.tbSubject.Name = "tbSubject";
            this.tbSubject.Size = new Size(250, 20);
            this.tbSubject.TabIndex = 1;
            this.lblExamDate.AutoSize = true;
            this.lblExamDate.Location = new Point(12, 67);
            this.lblExamDate.Name = "lblExamDate";
            this.lblExamDate.Text = "Дата экзамена";
            this.tbExamDate.Location = new Point(110, 64);
            this.tbExamDate.Name = "tbExamDate";
            this.tbExamDate.Size = new Size(250, 20);
            this.tbExamDate.TabIndex = 2;
            this.lblPPE.AutoSize = true;
            this.lblPPE.Location = new Point(390, 15);
            this.lblPPE.Name = "lblPPE";
            this.lblPPE.Text = "Код ППЭ";
            this.tbPPE.Location = new Point(490, 12);
            this.tbPPE.Name = "tbPPE";
            this.tbPPE.Size = new Size(250, 20);
            this.tbPPE.TabIndex = 3;
            this.tbPPE.Leave += new EventHandler(this.tbAudPpe_Leave);
            this.lblAuditorium.AutoSize = true;
            this.lblAuditorium.Location = new Point(390, 41);
            this.lblAuditorium.Name = "lblAuditorium";
            this.lblAuditorium.Text = "Аудитория";
            this.tbAuditorium.Location = new Point(490, 38);
            this.tbAuditorium.Name = "tbAuditorium";
            this.tbAuditorium.Size = new Size(250, 20);
            this.tbAuditorium.TabIndex = 4;
            this.tbAuditorium.Leave += new EventHandler(this.tbAudPpe_Leave);
            this.lblPackageName.AutoSize = true;
            this.lblPackageName.Location = new Point(390, 67);
            this.lblPackageName.Name = "lblPackageName";
            this.lblPackageName.Text = "Имя пакета";
            this.tbPackageName.Location = new Point(490, 64);
            this.tbPackageName.Name = "tbPackageName";
            this.tbPackageName.Size = new Size(250, 20);
            this.tbPackageName.TabIndex = 5;
            this.dgvTasks.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvTasks.Location = new Point(12, 96);
            this.dgvTasks.Name = "dgvTasks";
            this.dgvTasks.Size = new Size(728, 320);
            this.dgvTasks.TabIndex = 6;
            this.dgvTasks.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvTasks_CellDoubleClick);
            this.dgvTasks.CellEndEdit += new DataGridViewCellEventHandler(this.dgvTasks_CellEndEdit);
            this.btnOpen.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnOpen.Location = new Point(12, 426);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new Size(100, 25);
            this.btnOpen.TabIndex = 7;
            this.btnOpen.Text = "Открыть";
            this.btnOpen.Click += new EventHandler(this.btnOpen_Click);
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnSave.Location = new Point(118, 426);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(100, 25);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Сохранить";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnExport.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnExport.Location = new Point(224, 426);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(100, 25);
            this.btnExport.TabIndex = 9;
            this.btnExport.Text = "Экспорт";
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.ClientSize = new Size(752, 463);
            this.Controls.Add(this.lblRegion);
            this.Controls.Add(this.tbRegion);
            this.Controls.Add(this.lblSubject);
            this.Controls.Add(this.tbSubject);
            this.Controls.Add(this.lblExamDate);
            this.Controls.Add(this.tbExamDate);
            this.Controls.Add(this.lblPPE);
            this.Controls.Add(this.tbPPE);
            this.Controls.Add(this.lblAuditorium);
            this.Controls.Add(this.tbAuditorium);
            this.Controls.Add(this.lblPackageName);
            this.Controls.Add(this.tbPackageName);
            this.Controls.Add(this.dgvTasks);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExport);
            this.Name = "Main";
            ((System.ComponentModel.ISupportInitialize)(this.dgvTasks)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label lblRegion;
        internal TextBox tbRegion;
        private Label lblSubject;
        internal TextBox tbSubject;
        private Label lblExamDate;
        internal TextBox tbExamDate;
        private Label lblPPE;
        internal TextBox tbPPE;
        private Label lblAuditorium;
        internal TextBox tbAuditorium;
        private Label lblPackageName;
        internal TextBox tbPackageName;
        private DataGridView dgvTasks;
        private Button btnOpen;
        private Button btnSave;
        private Button btnExport;
    }
}
