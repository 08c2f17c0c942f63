/*
 * Keeps a list of file names shown in a multi-select grid, fills it from a native library export,
 * and can write it to a stream or open an entry through the owning form. The constructor builds
 * the panel; Init must then run, because DoInterface creates the grid, adds it to that panel and
 * binds it to _IncludedFileNameList. Every add, rename and clear works on that one list, which is
 * also the grid's data source. Names are compared case-insensitively, so each name is kept once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.IO;
using Solrozo.BaseUI.Component;

namespace ppcdebugger
{
    public class IncludedFilesEditor : DevExpress.XtraEditors.XtraUserControl, IIncludedFilesEditor
    {
        GridListEditor _GridIncludedFiles;
        MainForm _Form;
        IContainer components;
        System.Windows.Forms.Panel panel2;

        public IncludedFilesEditor()
        {
            InitializeComponent();
        }

        public void Init(MainForm form)
        {
            _Form = form;
            DoInterface();
        }

        BindingList<IncludedFileName> _IncludedFileNameList = new BindingList<IncludedFileName>();

        public void InitFiles()
        {
            // The native side writes into a 256-character buffer passed by reference, so a fresh
            // buffer is made before each call.
            string fileName = new string(' ', 256);
            int ifile = 0;
            // Indexes start at 0 and go up by one; the loop stops at the first call that returns
            // zero or less.
            int rc = get_IncludedFiles(ifile++, ref fileName);
            while (rc > 0)
            {
                AddIncludedFile(fileName);
                fileName = new string(' ', 256);
                rc = get_IncludedFiles(ifile++, ref fileName);
            }
        }

        public void Clear()
        {
            this._IncludedFileNameList.Clear();
        }

        public IEnumerable<string> GetSelectedFiles()
        {
            foreach (IncludedFileName item in _GridIncludedFiles.GetSelectedItemList<IncludedFileName>())
                yield return item.FileName;
        }

        public void SaveToFile(StreamWriter fileStreamer)
        {
            foreach (IncludedFileName item in _IncludedFileNameList)
            {
                // Each entry takes two lines, a marker line and then the name itself.
                fileStreamer.WriteLine("/Included File");
                fileStreamer.WriteLine(item.FileName);
            }
        }

        public void AddIncludedFile(string fileName)
        {
            // Upper-casing both sides means "a.bas" and "A.BAS" count as the same entry, so the
            // second is not added.
            var item = _IncludedFileNameList.Where(i => i.FileName.ToUpper() == fileName.ToUpper()).FirstOrDefault();
            if (item == null)
            {
                _IncludedFileNameList.Add(new IncludedFileName(fileName));
            }
        }

        [DllImport("ppcbasic.dll", EntryPoint = "_get_IncludedFiles@8", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int get_IncludedFiles(int ifile, ref string fileName);

        /// <summary>
        /// Renames an entry and keeps names unique. With entries X and Y, renaming X to Y sets X's
        /// name to Y and removes the old Y. If the old name is absent, the new name is added unless
        /// it is already listed.
        /// </summary>
        public void ChangeFileName(string oldFileName, string newFileName)
        {
            var item = _IncludedFileNameList.Where(i => i.FileName.ToUpper() == oldFileName.ToUpper()).FirstOrDefault();
            var item1 = _IncludedFileNameList.Where(i => i.FileName.ToUpper() == newFileName.ToUpper()).FirstOrDefault();

            if (item != null)
            {
                item.FileName = newFileName;
                if(item1 != null && item1 != item) _IncludedFileNameList.Remove(item1);
            }
            else
            {
                if (item1 == null) _IncludedFileNameList.Add(new IncludedFileName(newFileName));
            }
        }


        void DoInterface()
        {
            _GridIncludedFiles = new GridListEditor();
            _GridIncludedFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            _GridIncludedFiles.MultiSelect = true;
            _GridIncludedFiles.SetDataSource<IncludedFileName>(_IncludedFileNameList);
            _GridIncludedFiles.DoubleClickEvent += new EventHandler<DoubleClickEventArgs>(_GridIncludedFiles_DoubleClick);
            this.panel2.Controls.Add(_GridIncludedFiles);
        }

        void _GridIncludedFiles_DoubleClick(object sender, DoubleClickEventArgs e)
        {
            // The grid's row handle is used directly as a position in the bound list.
            var Selected = _IncludedFileNameList.ElementAt(e.RowHandle);
            String FileName = Selected.FileName;

            _Form.FindOrAddPpcBasicFile(FileName);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(252, 264);
            this.panel2.TabIndex = 50;
            // 
            // IncludedFilesEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Name = "IncludedFilesEditor";
            this.Size = new System.Drawing.Size(258, 270);
            this.ResumeLayout(false);
        }
    }
}
