/*
 * ClipBoadHandle reads the clipboard's text and splits it into an ArrayList of line strings,
 * returning an empty list when no text is present or when any exception occurs.
 */
namespace StatToolsCS
{
	using System;
	using System.IO;
	using System.Windows.Forms;
	using System.Collections;

	internal class ClipBoadHandle
	{
		
		public ArrayList MakeLines(string txt)
		{
			ArrayList list = new ArrayList();
			
			// Because \n is removed first, only \r ends a line: "a\r\nb" gives "a" and "b", but
			// "a\nb" becomes the single line "ab".
			txt = txt.Replace("\n","");
			try
			{
				StringReader strReader = new StringReader(txt);
				while(strReader.Peek() > -1)
				{
					list.Add((Object)strReader.ReadLine());
				}
				strReader.Close();
				
			}
			catch(Exception)
			{
				
			}
			return list;
		}

		public ArrayList PasteClipBoad()
		{
			ArrayList list = new ArrayList();
			
			try
			{
				string txtSel = "";

				System.Windows.Forms.IDataObject ido; 
				ido = Clipboard.GetDataObject();

				if( ido.GetDataPresent(DataFormats.Text) == true )
				{
					txtSel = (string)ido.GetData(DataFormats.Text);
				}
				list = MakeLines(txtSel);
			}
			catch(Exception)
			{
				
			}
			return list;
			
		}
	}
}
