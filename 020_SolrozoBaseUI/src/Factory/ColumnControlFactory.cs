/*
 * Builds DevExpress repository items for grid columns: text, check, date, date-time, lookup, color
 * and file-picker editors. Each factory method creates the item, sets its name and passes it to
 * BuildEdit. BuildEdit hooks the optional validating handler, stores a fresh ControlInfo in the
 * item's Tag and attaches the format and parse handlers. Those handlers read the ControlInfo back
 * from the Tag and hand it to GraphicFieldTools, which does the unit conversion. Only GetTextBox
 * supplies a unit converter, so the other editors get a ControlInfo with a null converter and
 * their values are left to the editor's own formatting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Solrozo.NetKernel.UnitConverters;

namespace Solrozo.BaseUI.Factory
{
   public static class ColumnControlFactory
   {
      /// <summary>
      /// This is the only factory that passes a unit converter into BuildEdit, so only text box
      /// values are converted between internal and display units when shown and when typed.
      /// </summary>
      public static RepositoryItem GetTextBox(string name, string propertyName,IUnitSystemConverter unitSystemConverter,CancelEventHandler validatingMethod = null)
      {
      		RepositoryItemTextEdit p = new RepositoryItemTextEdit();
            p.Name = name;
            BuildEdit(p, propertyName,unitSystemConverter,validatingMethod);
            return (p);
      }
      public static RepositoryItem GetCheckBox(string name, string propertyName, CancelEventHandler validatingMethod = null)
      {
      		RepositoryItemCheckEdit c = new RepositoryItemCheckEdit();
      		c.Name = name;
       		BuildEdit(c, propertyName,null, validatingMethod);
      		return (c);
      }
      public static RepositoryItem GetDate(string name, string propertyName, CancelEventHandler validatingMethod = null)
      {
      		RepositoryItemDateEdit d = new RepositoryItemDateEdit();
      		d.Name = name;
       		BuildEdit(d, propertyName,null, validatingMethod);
      		return (d);
      }
      public static RepositoryItem GetDateTime(string name, string propertyName, CancelEventHandler validatingMethod = null)
      {
      		RepositoryItemDateEdit d = new RepositoryItemDateEdit();
      		// Turns off time editing in the calendar popup; the "G" mask and display format
      		// (general date with long time) let the user type the time directly in the text.
      		d.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.False;
      		d.Mask.EditMask = "G";
      		d.DisplayFormat.FormatString = "G";
      		
      		d.Name = name;
       		BuildEdit(d, propertyName,null, validatingMethod);
      		return (d);
      }
      public static RepositoryItem GetEnumSelector(Type enumType, IEnumerable<KeyValuePair<long, string>> dataList, string name, string propertyName, CancelEventHandler validatingMethod = null)
      {
         RepositoryItemLookUpEdit d = new RepositoryItemLookUpEdit();
         d.Name = name;
         BuildEdit(d, propertyName,null, validatingMethod);
         GraphicFieldTools.DoLookup(d, enumType, dataList);
         return (d);
      }
		public static RepositoryItem GetEnumSelector<T>(IEnumerable<KeyValuePair<T, string>> dataList, string name, string propertyName, CancelEventHandler validatingMethod = null)
      {
         RepositoryItemLookUpEdit d = new RepositoryItemLookUpEdit();
         d.Name = name;
         BuildEdit(d, propertyName,null, validatingMethod);
         GraphicFieldTools.DoLookup(d, dataList);
         return (d);
      }
      
      public static RepositoryItem GetEnumSelector<T>(IEnumerable<KeyValuePair<T, KeyValuePair<string,string>>> dataList, string name, string propertyName, CancelEventHandler validatingMethod = null)
      {
         RepositoryItemLookUpEdit d = new RepositoryItemLookUpEdit();
         d.Name = name;
         BuildEdit(d, propertyName,null, validatingMethod);
         GraphicFieldTools.DoLookup(d, dataList);
         return (d);
      }

		public static RepositoryItem GetColor(string name, string propertyName, CancelEventHandler validatingMethod = null)
      {
      		RepositoryItemColorEdit c = new RepositoryItemColorEdit();
      		// Hides the system and web palettes, so only the editor's remaining color choices are
      		// offered.
      		c.ShowSystemColors = false;
      		c.ShowWebColors = false;
      		c.CustomDisplayText += new CustomDisplayTextEventHandler(GetPropertyEdit_FieldVisitor_CustomDisplayText);
      		c.Name = name;
       		BuildEdit(c, propertyName,null, validatingMethod);
      		return (c);
      }
		/// <summary>
		/// Sets the text to empty for every value, so the editor shows no color name or code.
		/// </summary>
		private static void GetPropertyEdit_FieldVisitor_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
			e.DisplayText = "";
		}   
		public static RepositoryItem GetFileSelector(string name, string propertyName, string filter, CancelEventHandler validatingMethod = null, bool readOnly = false)
      {
      		RepositoryItemButtonEdit d = new RepositoryItemButtonEdit();
      		// A read-only selector gets no ButtonPressed handler, so pressing its button opens no
      		// dialog.
      		if (!readOnly)
      			d.ButtonPressed += new ButtonPressedEventHandler(FileSelector_ButtonPressed);
      		d.Name = name;
      		BuildEdit(d, propertyName,null, validatingMethod);
      		// One OpenFileDialog is created per repository item and kept in its ControlInfo, so
      		// every press reuses it. The filter uses the OpenFileDialog.Filter syntax, such as
      		// "Text|*.txt", and only one file can be picked.
      		ControlInfo ci = d.Tag as ControlInfo;
      		if (ci != null)
      		{
      			OpenFileDialog ofd = new OpenFileDialog();
      			ofd.Multiselect = false;
      			ofd.Filter=filter;
      			ci.OpenFileDialog = ofd;
      		}
      		return (d);
      }
		
      /// <summary>
      /// Finds the ControlInfo the same way as the format and parse handlers, then shows the stored
      /// dialog.
      /// </summary>
      private static void FileSelector_ButtonPressed(object sender, ButtonPressedEventArgs e)
      {
         ControlInfo info = null;
         RepositoryItem item = sender as RepositoryItem;
         BaseEdit btne = sender as BaseEdit;

         if (btne != null)
         {
         	info = btne.Tag as ControlInfo;
         	if (info == null)
         		info = btne.Properties.Tag as ControlInfo;
         }
         else if (item != null)
            info = item.Tag as ControlInfo;
         if (info != null)
         {
            OpenFileDialog ofd = info.OpenFileDialog;
            if (ofd != null)
            {
               // Only an OK result writes the chosen path into the editor text; Cancel leaves the
               // current text unchanged.
               if (ofd.ShowDialog() == DialogResult.OK)
                  (sender as ButtonEdit).Text = ofd.FileName;
            }
         }
      }
		#region EventArgs
      /// <summary>
      /// Shared setup for every factory method; sc is null for every editor except the text box.
      /// </summary>
      private static void BuildEdit(RepositoryItem edit, string propertyName,IUnitSystemConverter sc, CancelEventHandler validatingMethod)
      {
      		    	
		   //entrée de la propriete		
        if (validatingMethod != null)
      		edit.Validating += validatingMethod;

        // Each item gets its own ControlInfo. The format, parse and file-button handlers find it
        // only through Tag, so replacing Tag later cuts them off from these settings.
        ControlInfo info=new ControlInfo();
        info.UnitSystemConverter=sc;
        edit.Tag=info;
		  //affichage en unité
		  edit.FormatEditValue += new ConvertEditValueEventHandler(Properties_FormatEditValue);
		  edit.ParseEditValue += new ConvertEditValueEventHandler(Properties_ParseEditValue);
      }

		/// <summary>
		/// Checks the editor's own Tag first, then the Tag of its Properties item, where BuildEdit
		/// put the ControlInfo. A null info makes FormatEditValueEx do nothing.
		/// </summary>
		private static void Properties_FormatEditValue(object sender, ConvertEditValueEventArgs e)
		{			
			ControlInfo info = null;
			RepositoryItem item = sender as RepositoryItem;
			BaseEdit btne = sender as BaseEdit;

			if (btne != null)
			{
				info = btne.Tag as ControlInfo;
				if (info == null)
					info = btne.Properties.Tag as ControlInfo;
			}
			else if (item != null)
				info = item.Tag as ControlInfo;

            GraphicFieldTools.FormatEditValueEx(info,e);
		}

		/// <summary>
		/// Uses the same ControlInfo lookup as Properties_FormatEditValue, then lets
		/// ParseEditDoubleValueEx turn typed text into an internal double.
		/// </summary>
		private static void Properties_ParseEditValue(object sender, ConvertEditValueEventArgs e)
		{		
			ControlInfo info = null;
			RepositoryItem item = sender as RepositoryItem;
			BaseEdit btne = sender as BaseEdit;

			if (btne != null)
			{
				info = btne.Tag as ControlInfo;
				if (info == null)
					info = btne.Properties.Tag as ControlInfo;
			}
			else if (item != null)
				info = item.Tag as ControlInfo;

			
            GraphicFieldTools.ParseEditDoubleValueEx(info,e);
		}
		
		#endregion
   }


   /// <summary>
   /// Per-editor settings stored in a repository item's Tag. The shown code fills
   /// UnitSystemConverter in BuildEdit, OpenFileDialog in GetFileSelector and PropertiesSaver in
   /// GraphicFieldTools.
   /// </summary>
   internal class ControlInfo
   {
      public Solrozo.NetKernel.UnitConverters.IUnitSystemConverter UnitSystemConverter;
      public OpenFileDialog OpenFileDialog;
      public FolderBrowserDialog FolderBrowserDialog;
      public PrintDialog PrintDialog;
      public Solrozo.NetKernel.ObjectPropertiesSaver.IPropertiesSaver PropertiesSaver;
   }
}
