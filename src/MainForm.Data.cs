/*
 * Reads number strings out of text lines, formats second counts as hours and minutes, keeps
 * settings in settings.xml, and loads and saves measurement files as XML. LeseTITDatei rebuilds
 * table, maxid, the y bounds miny and maxy, and the header controls from a file. UpdateTrackBar
 * then derives the range track bar from the IDs in table. SchreibeTITDatei goes the other way:
 * getAllRows collects the rows that messreihegridView lists, and their column values are written
 * out, with decimal commas in place of dots when the language is EN, so that reading reverses it.
 * Program.sprache steers number formats and texts throughout, and values other than EN and DE fall
 * through several branches.
 */
namespace Quaratra
{
	using DevExpress.XtraBars.Ribbon;
	using System.Data;
	using System.IO;
	using System.Collections;	
	using System.Xml;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraGrid.Views.Grid.ViewInfo;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraEditors.Controls;
	using System;
	using System.Windows.Forms;
	
    public partial class MainForm: RibbonForm
	{
		// Datentransformationsfunktionen
		#region Datentransformationsfunktionen
	
		// Wert erhalten
		public string GetTIT(string message)
		{
			// Extracts the number that follows a leading word. Leading letters, CR and LF are
			// stripped, then digits and commas are collected up to the first other character, with
			// each comma turned into a dot. For EN or DE a plain digit string is read as
			// hundredths and padded to five characters: "TIT1234" gives "12.34" and "TIT5" gives
			// "00.05". Any other language returns the digits unpadded, and text with no digit
			// right after the word gives "".
			string werttext = "";
			string message2 = message;
			
			string buchstaben = "ABCDEFGHIJKLMNOPQRSTUVWXZYabcdefghijklmnopqrstuvwxyz";
			// Each pass looks only at the head of message2 and cuts it off, and setting ix to the
			// length ends the loop. Because the loop runs at most message.Length times, it never
			// reads from an emptied string.
			for (int ix = 0; ix < message.Length; ix++)
			{
				if(buchstaben.IndexOf(message2.Substring(0, 1)) == -1 && message2.Substring(0, 1) != "\r" && message2.Substring(0, 1) != "\n")
				{
					ix = message.Length;		
				}
				else
				{
					message2 = message2.Substring(1, message2.Length - 1);		
				}
			}
			
			message = message2;
						
			string ziffern = "0123456789,";	
			// message now holds the stripped text, so this bound matches what is left. The first
			// character that is not a digit or comma, a space included, stops the scan.
			for (int ix = 0; ix < message.Length; ix++)
			{
				if(ziffern.IndexOf(message2.Substring(0, 1)) == -1)
				{
					ix = message.Length;	
				}
				else
				{
					if(message2.Substring(0, 1) == ",")
					{
						werttext = werttext + ".";
					}
					else
					{
						werttext = werttext + message2.Substring(0, 1);		
					}						
					
					message2 = message2.Substring(1, message2.Length - 1);		
				}
			}
			
			// The ifs run in order, but each match yields five characters, so no later if matches
			// again. Lengths above four pass through unchanged.
			if(Program.sprache == "EN")
			{
				if(werttext.Length == 4)
				{
					werttext = werttext.Substring(0, 2) + "." + werttext.Substring(2, 2);
				}
				if(werttext.Length == 3)
				{
					werttext = "0" + werttext.Substring(0, 1) + "." + werttext.Substring(1, 2);
				}
				if(werttext.Length == 2)
				{
					werttext = "00." + werttext.Substring(0, 2);
				}
				if(werttext.Length == 1)
				{
					werttext = "00.0" + werttext.Substring(0, 1);
				}
			}
			if(Program.sprache == "DE")
			{
				if(werttext.Length == 4)
				{
					werttext = werttext.Substring(0, 2) + "." + werttext.Substring(2, 2);
				}
				if(werttext.Length == 3)
				{
					werttext = "0" + werttext.Substring(0, 1) + "." + werttext.Substring(1, 2);
				}
				if(werttext.Length == 2)
				{
					werttext = "00." + werttext.Substring(0, 2);
				}
				if(werttext.Length == 1)
				{
					werttext = "00.0" + werttext.Substring(0, 1);
				}
			}
			
			return werttext;
			
		}
	
		// DOS Wert erhalten
		public string GetDOS(string message)
		{
			// Unlike GetTIT, the skip loop also passes digits and commas, and it stops only after
			// removing the first other character, so the number is read after a separator.
			// "DOS=1234" gives "1234" and then "12.34". Without such a separator the whole text is
			// consumed and "" is returned.
			string werttext = "";
			string message2 = message;
			
			string buchstabenziffern = "ABCDEFGHIJKLMNOPQRSTUVWXZYabcdefghijklmnopqrstuvwxyz0123456789,";
			string ziffern = "0123456789,";
			for (int ix = 0; ix < message.Length; ix++)
			{
				// Carriage return and line feed are skipped like letters, so a line break does not
				// count as the separator.
				if(buchstabenziffern.IndexOf(message2.Substring(0, 1)) == -1 && message2.Substring(0, 1) != "\r" && message2.Substring(0, 1) != "\n")
				{
					message2 = message2.Substring(1, message2.Length - 1);		
					ix = message.Length;		
				}
				else
				{
					message2 = message2.Substring(1, message2.Length - 1);		
				}
			}
			
			message = message2;
						
			for (int ix = 0; ix < message.Length; ix++)
			{
				if(ziffern.IndexOf(message2.Substring(0, 1)) == -1)
				{
					ix = message.Length;	
				}
				else
				{
					if(message2.Substring(0, 1) == ",")
					{
						werttext = werttext + ".";
					}
					else
					{
						werttext = werttext + message2.Substring(0, 1);		
					}						
					
					message2 = message2.Substring(1, message2.Length - 1);		
				}
			}
			
			// Same padding as GetTIT: "56" gives "00.56" and "123" gives "01.23".
			if(Program.sprache == "EN" || Program.sprache == "DE")
			{
				switch(werttext.Length)
				{
					case 4:
						werttext = werttext.Substring(0, 2) + "." + werttext.Substring(2, 2);
						break;
					case 3:
						werttext = "0" + werttext.Substring(0, 1) + "." + werttext.Substring(1, 2);
						break;
					case 2:
						werttext = "00." + werttext.Substring(0, 2);
						break;
					case 1:
						werttext = "00.0" + werttext.Substring(0, 1);
						break;
				}
			}
			
			return werttext;
			
		}
	
		// SEK Wert erhalten
		public string GetSEK(string message)
		{
			// Reads the number after the first separator like GetDOS but skips the padding, so
			// "SEK:7200" returns "7200". Digit-only input thus yields a plain integer string, the
			// form that GetSTD and GetSTDRest parse.
			string werttext = "";
			string message2 = message;
			
			string buchstabenziffern = "ABCDEFGHIJKLMNOPQRSTUVWXZYabcdefghijklmnopqrstuvwxyz0123456789,";
			string ziffern = "0123456789,";
			for (int ix = 0; ix < message.Length; ix++)
			{
				if(buchstabenziffern.IndexOf(message2.Substring(0, 1)) == -1 && message2.Substring(0, 1) != "\r" && message2.Substring(0, 1) != "\n")
				{
					message2 = message2.Substring(1, message2.Length - 1);		
					ix = message.Length;		
				}
				else
				{
					message2 = message2.Substring(1, message2.Length - 1);		
				}
			}
			
			message = message2;
						
			for (int ix = 0; ix < message.Length; ix++)
			{
				if(ziffern.IndexOf(message2.Substring(0, 1)) == -1)
				{
					ix = message.Length;	
				}
				else
				{
					if(message2.Substring(0, 1) == ",")
					{
						werttext = werttext + ".";
					}
					else
					{
						werttext = werttext + message2.Substring(0, 1);		
					}						
					
					message2 = message2.Substring(1, message2.Length - 1);		
				}
			}
			return werttext;
			
		}
	
		// SEK in STD via String
		public string GetSTD(string sek)
		{
			// Turns a count of seconds into whole hours and rounded minutes. 5400 is 1.5 hours,
			// which gives "1 Std. 30 Min." in DE or "1 Hours 30 Min." in EN. An empty string
			// counts as zero, and any other language leaves the result empty.
			long zeit;
			double varstunden;
			double varstundengerundet;
			double varsektrest;
			string anzeigezeit = "";
			if (sek == "")
			{
				sek = "0";	
			}
			// The text must be a whole number. Convert.ToInt64 throws otherwise, and nothing here
			// catches it.
			zeit = Convert.ToInt64(sek);
			varstunden = Convert.ToDouble(zeit) / 60 / 60;
			varstundengerundet = Math.Floor(Convert.ToDouble(zeit) / 60 / 60);
			// The fractional hour times 60 gives the minutes. 4000 s is 1.111 h, and 0.111 * 60 =
			// 6.67 rounds to 7, so the result is 1 hour 7 minutes.
			varsektrest = Math.Round((varstunden - varstundengerundet) * 60);
			// Rounding can reach 60, e.g. 7199 s; the minutes then carry into the hours.
			if (varsektrest == 60)
			{
				varstundengerundet = varstundengerundet + 1;
				varsektrest = 0;
			}
			if (Program.sprache == "DE")
			{
				anzeigezeit = varstundengerundet.ToString("####0") + " Std. " + varsektrest.ToString("#0") + " Min.";
			}
			if (Program.sprache == "EN")
			{
				anzeigezeit = varstundengerundet.ToString("####0") + " Hours " + varsektrest.ToString("#0") + " Min.";	
			}
			return anzeigezeit;
		}
	
	
		// SEK in STD via String Rest
		public string GetSTDRest(string sek, string bsek)
		{
			// Formats the gap between sek and bsek the same way GetSTD does, and sets bCalibration
			// to record whether sek is at most bsek. Only bsek defaults to "0" when empty, so sek
			// must hold a number.
			long zeit;
			long bzeit;
			long gzeit;
			double varstunden;
			double varstundengerundet;
			double varsektrest;
			string anzeigezeit = "";
			if (bsek == "")
			{
				bsek = "0";	
			}
			zeit = Convert.ToInt64(sek);
			bzeit = Convert.ToInt64(bsek);
			gzeit = zeit - bzeit;
			// A zero gap also counts as calibration. A negative gap is flipped so it shows as a
			// positive span: sek 3600 and bsek 4500 give -900, the flag is set, and the text is "0
			// Std. 15 Min.".
			if (gzeit <= 0)
			{
				bCalibration = true;
				gzeit = gzeit * -1;
			}
			else
			{
				bCalibration = false;	
			}
			varstunden = Convert.ToDouble(gzeit) / 60 / 60;
			varstundengerundet = Math.Floor(Convert.ToDouble(gzeit) / 60 / 60);
			varsektrest = Math.Round((varstunden - varstundengerundet) * 60);
			// Rounding can reach 60, e.g. 7199 s gives 1 h and 59.98 min. This clamps the minutes
			// to 59 instead of carrying them into the hours, as GetSTD does.
			if (varsektrest == 60)
			{
				varsektrest = 59;	
			}
			if (Program.sprache == "DE")
			{
				anzeigezeit = varstundengerundet.ToString("####0") + " Std. " + varsektrest.ToString("#0") + " Min.";
			}
			if (Program.sprache == "EN")
			{
				anzeigezeit = varstundengerundet.ToString("####0") + " Hours " + varsektrest.ToString("#0") + " Min.";	
			}
			return anzeigezeit;
		}
	#endregion	
	
	
		// XML-Strukturen
		
		// XML speichern
		private void SaveParameter()
		{	
		
			// Writes the current settings back into settings.xml in the working directory. The
			// file must already contain every node: a missing node throws before doc.Save, the
			// empty catch swallows it, and nothing is written.
			System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
			System.Xml.XmlNode root, xnew;
			System.Drawing.Point p = this.Location;
			// The Program copies of size and position are updated whatever the window state is.
			// Only the normal state is written to the file below.
			Program.wtit = this.Width;
			Program.htit = this.Height;
			Program.xtit = p.X;
			Program.ytit = p.Y;
			
			try
			{			
			    doc.Load("settings.xml");
			    root = doc.DocumentElement;
				
				xnew = root.SelectSingleNode("sprache");
				xnew.InnerText = Program.sprache;
				xnew = root.SelectSingleNode("comport");
				xnew.InnerText = Program.comport;
				xnew = root.SelectSingleNode("baudrate");
				xnew.InnerText = Program.baudrate;
				xnew = root.SelectSingleNode("databit");
				xnew.InnerText = Program.databit;
				xnew = root.SelectSingleNode("stopbit");
				xnew.InnerText = Program.stopbit;
				xnew = root.SelectSingleNode("paritaet");
				xnew.InnerText = Program.paritaet;
				xnew = root.SelectSingleNode("handshake");
				xnew.InnerText = Program.handshake;
				xnew = root.SelectSingleNode("readtimeout");
				xnew.InnerText = Program.readtimeout;
				xnew = root.SelectSingleNode("writetimeout");
				xnew.InnerText = Program.writetimeout;
				// Outside the normal state, the stored x, y, w and h elements are left as they
				// were in the file.
				if (this.WindowState == FormWindowState.Normal)
				{
					xnew = root.SelectSingleNode("x");
					xnew.InnerText = Program.xtit.ToString();
					xnew = root.SelectSingleNode("y");
					xnew.InnerText = Program.ytit.ToString();
					xnew = root.SelectSingleNode("w");
					xnew.InnerText = Program.wtit.ToString();
					xnew = root.SelectSingleNode("h");
					xnew.InnerText = Program.htit.ToString();
				}
				xnew = root.SelectSingleNode("kontlesentimer");
				xnew.InnerText = Program.kontlesentimer;
				
				doc.Save("settings.xml");
				
			}
			catch
			{
				
			}
		}
	
		// SEK XML speichern
		private void SaveCALSek()
		{	
			// Updates only calvaluetime in settings.xml and leaves every other node untouched. As
			// in SaveParameter, a missing node or an unreadable file silently skips the save.
			System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
			System.Xml.XmlNode root, xnew;
						
			try
			{			
			    doc.Load("settings.xml");
			    root = doc.DocumentElement;
				
				xnew = root.SelectSingleNode("calvaluetime");
				xnew.InnerText = Program.calvaluetime;
				doc.Save("settings.xml");
			}
			catch
			{
				
			}
		}
	
		// XML lesen
		private bool LeseTITDatei(string datei)
		{
			// Loads a measurement file in the layout that SchreibeTITDatei writes into the header
			// controls, the flags, a new table and the y bounds. It returns false if an expected
			// node is missing or a value does not convert.
			System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
			// With no resolver, references to external DTDs or entities are not fetched while
			// loading.
			doc.XmlResolver = null;
			
			// Load runs outside the try, so a missing or malformed file throws to the caller
			// instead of returning false.
			doc.Load(datei);
			System.Xml.XmlNode root = doc.DocumentElement;
			
			bool bisOK = false;
			
			try
			{
				System.Xml.XmlNode node = root.SelectSingleNode("name");
				nametextEdit.Text = node.InnerText;
				node = root.SelectSingleNode("datum");
				datumtextEdit.Text = node.InnerText;
				node = root.SelectSingleNode("info");
				infomemoEdit.Text = node.InnerText;
				node = root.SelectSingleNode("xachse");
				xachsetextEdit.Text = node.InnerText;
				node = root.SelectSingleNode("yachse");
				yachsetextEdit.Text = node.InnerText;
				node = root.SelectSingleNode("titdos");
				string tempread = node.InnerText;
				// A value other than TIT or DOS leaves both radio buttons as they were. The same
				// holds for manuell, timelog and pconnect values other than 0 and 1.
				if(tempread == "TIT")
				{
					rbTIT.Checked = true;
				}
				if(tempread == "DOS")
				{
					rbDOS.Checked = true;
				}
				node = root.SelectSingleNode("manuell");
				manuell = node.InnerText;
				if(manuell == "0")
				{
					bAutomatik = true;
				}
				if(manuell == "1")
				{
					bAutomatik = false;
				}
				node = root.SelectSingleNode("timelog");
				Program.timelog = node.InnerText;
					if(Program.timelog == "1")
					{
						cbUhrzeit.Checked = true;	
					}
					if(Program.timelog == "0")
					{
						cbUhrzeit.Checked = false;	
					}
				node = root.SelectSingleNode("pconnect");
				Program.pconnect = node.InnerText;
					if(Program.pconnect == "1")
					{
						cbLinien.Checked = true;	
					}
					if(Program.pconnect == "0")
					{
						cbLinien.Checked = false;	
					}		
				
				// Tabellenstruktur erstellen
				node = root.SelectSingleNode("maxid");
				// maxid is the highest item index, so maxid + 1 items, I0 to Imaxid, are read. A
				// file with no rows stores -1, and the loop below then does not run.
				MainForm.maxid = Convert.ToInt32(node.InnerText);
				// The table is replaced, not cleared, so nothing from a previous file survives. If
				// reading fails partway, the new table stays partly filled.
				table = new DataTable("TITTable");
				table.Columns.Add("DEL", typeof(String));
				table.Columns.Add("ID", typeof(Double));
				table.Columns.Add("X", typeof(Double));
				table.Columns.Add("Y", typeof(Double));
				table.Columns.Add("TIME", typeof(DateTime));
				table.Columns.Add("BEM", typeof(String));
				table.Columns.Add("DOS", typeof(Double));
				table.Columns.Add("TIT", typeof(Double));
				
				miny = 0;
				maxy = 0;
				bool bErsterWert = true;
				
				// Tabellenwerte schreiben
				for (int ix = 0; ix <= maxid; ix++)
				{
					string tempix = Convert.ToString(ix);
					node = root.SelectSingleNode("I" + tempix + "/x");
					string sx = node.InnerText;
					if(Program.sprache == "EN")
					{
						sx = sx.Replace(",", ".");
					}
					double? x;
					// An empty element means a missing value and becomes null rather than zero.
					if(sx != "")
					{
						x = Convert.ToDouble(sx);
					}
					else
					{
						x = null;	
					}
					node = root.SelectSingleNode("I" + tempix + "/y");
					string sy = node.InnerText;
					if(Program.sprache == "EN")
					{
						sy = sy.Replace(",", ".");
					}
					double? y;
					if(sy != "")
					{
						y = Convert.ToDouble(sy);
					}
					else
					{
						y = null;	
					}
					// The first y sets both bounds. A null y fails every comparison.
					if(bErsterWert && y != null)
					{
						miny = Convert.ToDouble(y);
						maxy = Convert.ToDouble(y);
						bErsterWert = false;
					}
					if(miny > y)
					{
						miny = Convert.ToDouble(y);	
					}
					if(maxy < y)
					{
						maxy = Convert.ToDouble(y);	
					}
					node = root.SelectSingleNode("I" + tempix + "/time");
					string time = node.InnerText;
					node = root.SelectSingleNode("I" + tempix + "/bem");
					string bem = node.InnerText;
					node = root.SelectSingleNode("I" + tempix + "/dos");
					string sdos = node.InnerText;
					if(Program.sprache == "EN")
					{
						sdos = sdos.Replace(",", ".");
					}
					double? dos;
					if(sdos != "")
					{
						dos = Convert.ToDouble(sdos);
					}
					else
					{
						dos = null;	
					}
					node = root.SelectSingleNode("I" + tempix + "/tit");
					string stit = node.InnerText;
					if(Program.sprache == "EN")
					{
						stit = stit.Replace(",", ".");
					}
					double? tit;
					if(stit != "")
					{
						tit = Convert.ToDouble(stit);
					}
					else
					{
						tit = null;	
					}

					// ID comes from the loop index, so IDs are renumbered 0 to maxid in file
					// order, whatever they were before saving. An empty time becomes null. Any
					// other text must convert to the DateTime column, or the add throws and the
					// method returns false.
					table.Rows.Add(null, ix, x, y, time != "" ? time : null, bem, dos, tit);
					
				}
				
				bisOK = true;
				
				// Both bounds are widened by half a unit: y values from 3 to 7 give 2.5 and 7.5.
				// If no y is present, both stay 0 and become -0.5 and 0.5.
				miny = miny - 0.5;
				maxy = maxy + 0.5;
			}
			catch
			{
				bisOK = false;
			}
			return bisOK;	
		}
	
		private bool SchreibeTITDatei(string datei)
		{
			// Asks for a target file, then writes the header fields and every row the grid lists
			// as XML that LeseTITDatei can read back. Returns false when the dialog is cancelled
			// or writing fails.
			bool bdatei = false;
			bool bisOK = false;
			
			// With a name given, the dialog starts at that file; otherwise it starts in the last
			// used folder. Either way, a confirmed choice sets filename, and it sets dateiordner
			// to that file's folder with a trailing backslash.
			if (datei != "")
			{
				System.Windows.Forms.SaveFileDialog sd = new System.Windows.Forms.SaveFileDialog();
				if (Program.sprache == "DE")
				{
					sd.Filter = "Garnevel-Dateien (*.tit)|*.tit";
				}
				if (Program.sprache == "EN")
				{
					sd.Filter = "Garnevel-Files (*.tit)|*.tit";
				}
				sd.FileName = Path.GetFileName(datei);
				sd.InitialDirectory = Path.GetDirectoryName(datei);
				if (sd.ShowDialog() == DialogResult.OK)
				{
					filename = sd.FileName;
					dateiordner = Path.GetDirectoryName(filename) + "\\";
					bdatei = true;
				}
			}
			
			if (datei == "")
			{
				System.Windows.Forms.SaveFileDialog sd = new System.Windows.Forms.SaveFileDialog();
				if (Program.sprache == "DE")
				{
					sd.Filter = "Garnevel-Dateien (*.tit)|*.tit";
				}
				if (Program.sprache == "EN")
				{
					sd.Filter = "Garnevel-Files (*.tit)|*.tit";
				}
				// dateiordner always ends with a backslash. GetFileName therefore gives an empty
				// name and GetDirectoryName gives the folder itself.
				sd.FileName = Path.GetFileName(dateiordner);
				sd.InitialDirectory = Path.GetDirectoryName(dateiordner);
				if (sd.ShowDialog() == DialogResult.OK)
				{
					filename = sd.FileName;
					dateiordner = Path.GetDirectoryName(filename) + "\\";
					bdatei = true;
				}
			}
			
			if (bdatei == true)
			{
				try
				{
					// Erstellt XmlTextWriter für Ausgabe
					rowsTabelle = new System.Collections.ArrayList();
					// Rows come from the grid view in display order. Sorting in the grid therefore
					// changes which row becomes I0, I1 and so on, and hence the IDs after a
					// reload.
					getAllRows(this.messreihegridView, rowsTabelle);
					// An empty grid gives maxid -1, which LeseTITDatei reads as no items.
					maxid = rowsTabelle.Count - 1;
			
					XmlTextWriter objWriter = new XmlTextWriter(filename, null);
					// Einstellungen
					objWriter.Formatting = Formatting.Indented;
					// Dokumentstart
					objWriter.WriteStartDocument(true);
					// Root
					objWriter.WriteStartElement("Quaratra");
					// Name
					objWriter.WriteStartElement("name");
					objWriter.WriteString(nametextEdit.Text);
					objWriter.WriteEndElement();
					// Datum
					objWriter.WriteStartElement("datum");
					objWriter.WriteString(datumtextEdit.Text);
					objWriter.WriteEndElement();
					// Info
					objWriter.WriteStartElement("info");
					objWriter.WriteString(infomemoEdit.Text);
					objWriter.WriteEndElement();
					// Achse x
					objWriter.WriteStartElement("xachse");
					objWriter.WriteString(xachsetextEdit.Text);
					objWriter.WriteEndElement();
					// Achse y
					objWriter.WriteStartElement("yachse");
					objWriter.WriteString(yachsetextEdit.Text);
					objWriter.WriteEndElement();
					// Manuell
					manuell = "0";
					// manuell is written as 1 only when automatic mode is off, and LeseTITDatei
					// maps it back to bAutomatik.
					if(bAutomatik == false)
					{
						manuell = "1";	
					}
					objWriter.WriteStartElement("manuell");
					objWriter.WriteString(manuell);
					objWriter.WriteEndElement();
					// maxid
					objWriter.WriteStartElement("maxid");
					objWriter.WriteString(maxid.ToString());
					objWriter.WriteEndElement();
					// The elements are written in a different order from the one LeseTITDatei
					// reads them in, which works because the reader looks each node up by name.
					string tempstrit = "TIT";
					if(rbDOS.Checked == true)
					{
						tempstrit = "DOS";
					}
					objWriter.WriteStartElement("titdos");
					objWriter.WriteString(tempstrit);
					objWriter.WriteEndElement();
					
					string tempstrtimelog = "0";
					if(cbUhrzeit.Checked == true)
					{
						tempstrtimelog = "1";
					}
					objWriter.WriteStartElement("timelog");
					objWriter.WriteString(tempstrtimelog);
					objWriter.WriteEndElement();
					
					string tempstrpconnect = "0";
					if(cbLinien.Checked == true)
					{
						tempstrpconnect = "1";
					}
					objWriter.WriteStartElement("pconnect");
					objWriter.WriteString(tempstrpconnect);
					objWriter.WriteEndElement();
					
					for (int i = 0; i < rowsTabelle.Count; i++)
					{
						// Each collected row must be a DataRowView. Cell values are written via
						// ToString, so an empty cell becomes an empty element and reads back as
						// null.
						var rowView = rowsTabelle[i] as DataRowView;
        				var data = rowView.Row;
						objWriter.WriteStartElement("I" + i.ToString());
						// X
						objWriter.WriteStartElement("x");
						string tempx = data["X"].ToString();
						// For EN, dots become commas, the reverse of the replacement in
						// LeseTITDatei.
						if(Program.sprache == "EN")
						{
							tempx = tempx.Replace(".", ",");
						}
						objWriter.WriteString(tempx);
						objWriter.WriteEndElement();
						// Y
						objWriter.WriteStartElement("y");
						string tempy = data["Y"].ToString();
						if(Program.sprache == "EN")
						{
							tempy = tempy.Replace(".", ",");
						}
						objWriter.WriteString(tempy);
						objWriter.WriteEndElement();
						// Zeit
						objWriter.WriteStartElement("time");
						// TIME is written with the culture-dependent DateTime text, and
						// LeseTITDatei hands that text back to the DataTable to convert.
						objWriter.WriteString(data["TIME"].ToString());
						objWriter.WriteEndElement();
						// Bem
						objWriter.WriteStartElement("bem");
						objWriter.WriteString(data["BEM"].ToString());
						objWriter.WriteEndElement();
						// DOS
						objWriter.WriteStartElement("dos");
						string tempdos = data["DOS"].ToString();
						if(Program.sprache == "EN")
						{
							tempdos = tempdos.Replace(".", ",");
						}
						objWriter.WriteString(tempdos);
						objWriter.WriteEndElement();
						// TIT
						objWriter.WriteStartElement("tit");
						string temptit = data["TIT"].ToString();
						if(Program.sprache == "EN")
						{
							temptit = temptit.Replace(".", ",");
						}
						objWriter.WriteString(temptit);
						objWriter.WriteEndElement();
						
						objWriter.WriteEndElement();
					}
					
					
					
					// Rootende
					objWriter.WriteEndElement();
					// Dokumentende
					objWriter.Close();
					
					// The title shows the saved path only after the whole document has been closed
					// without error.
					this.Text = "Quaratra - " + filename;
					
					bisOK = true;
				}
				catch
				{
					bisOK = false;
				}
			}
			return bisOK;
		}



		public void UpdateTrackBar()
		{
			// Rebuilds the range track bar from table: one label per row ID, a maximum equal to
			// the largest ID, and the selected range rangemin to rangemax clamped into it. table
			// must already be built, as LeseTITDatei does, before this runs.
			int intmax;
			int itemval;
			itemval = 0;
			intmax = 0;
			this.rangeTrackBarControl.Properties.Minimum = 0;
			this.rangeTrackBarControl.Properties.Maximum = intmax;
			TrackBarLabelCollection tblabelcollection = this.rangeTrackBarControl.Properties.Labels;
			tblabelcollection.Clear();
	
			// IDs must fit in Int16 because of Convert.ToInt16. The walk runs from the last row to
			// the first, but only the maximum is kept, so the direction does not change the
			// result.
			for (int ix = this.table.Rows.Count - 1; ix >= 0; ix--)
			{
				DataRow r = this.table.Rows[ix];
				itemval = Convert.ToInt16(r["ID"].ToString());
				tblabelcollection.Add(new TrackBarLabel(itemval.ToString(), itemval));
				if(itemval > intmax)
				{
					intmax = itemval;
				}
			}
			this.rangeTrackBarControl.Properties.Maximum = intmax;
			// A rangemax of 0 counts as unset and takes the full width: IDs 0 to 9 with rangemax 0
			// give 9. A larger stored rangemax also shrinks to 9.
			if(rangemax > intmax || rangemax == 0)
			{
				rangemax = intmax;	
			}
			// rangemin stays below rangemax and is never negative. rangemin 9 with rangemax 9
			// becomes 8. With a single row, intmax 0 gives -1 and then 0, so the range is 0 to 0.
			if(rangemin >= rangemax)
			{
				rangemin = rangemax - 1;
			}
			if(rangemin < 0)
			{
				rangemin = 0;	
			}
			this.rangeTrackBarControl.Value = new TrackBarRange(rangemin, rangemax);
		}
	
		// Lizenzkeyprüfung
		public static bool PrüfeLizenzKey(string key)
		{
			// Returns true only when key equals volid as a string; an exception during the
			// comparison also gives false.
			bool bOK = true;
			try
			{
				if (key != volid)
				{
					bOK = false;
				}
			}
			catch
			{
				bOK = false;
			}	
			return bOK;
		}
		
		
		public void ZeichneFenster(string wo)
		{
			// Kontrollfenster
			this.pbKont.Location = new System.Drawing.Point(175, 3);
			// The control area gets the same fixed positions and sizes whatever wo is.
			this.pbKont.Size = new System.Drawing.Size(135, 40);
			this.pbAuslesen.Location = new System.Drawing.Point(310, 3);
			this.pbAuslesen.Size = new System.Drawing.Size(135, 40);
			this.cbUhrzeit.Location = new System.Drawing.Point(175, 48);
			this.kontlesentimerlabelControl.Location = new System.Drawing.Point(310, 51);
			this.kontlesentimertextEdit.Location = new System.Drawing.Point(377, 48);
			this.konttimerseklabelControl.Location = new System.Drawing.Point(429, 51);
			this.cbUhrzeit.Size = new System.Drawing.Size(129, 19);
			// wo chooses which dock panel's size drives the rest of the layout: T for the top
			// panel, L for the left panel. Any other value applies only the fixed part and the
			// chart or picture toggle.
			if(wo == "T")
			{
				// Widths follow the top panel. At a width of 1200 the info memo gets 1200 - 657 -
				// 16 = 527, the y-axis field 407, the logo x position 999, cbLinien x position
				// 1080 and the title 440.
				pwidth = this.topdockPanel.Width;
				this.infomemoEdit.Width = pwidth - 657 - 16;
				this.yachsetextEdit.Width = pwidth - 657 - 16 - 120;
				this.logopictureEdit.Location = new System.Drawing.Point(pwidth - 16 - 185, 7);
				this.cbLinien.Width = 108;
				this.cbLinien.Location = new System.Drawing.Point(pwidth - 120, 153);
				this.titletextEdit.Width = pwidth - 570 - 185 - 5;
			}
			if(wo == "L")
			{
				theight = this.leftdockPanel.Height;
				// At a left panel height of 600, the grid gets 505 pixels.
				this.messreihegridControl.Height = theight - 90 - 5;
			}
			// bBild decides whether the picture or the chart is shown, and exactly one of the two
			// is visible after this call.
			if(bBild == true)
			{
				this.chartControl1.Visible = false; 
				this.bildpictureEdit.Visible = true;
			}
			else
			{
				this.bildpictureEdit.Visible = false; 
				this.chartControl1.Visible = true;
			}
		}
	
	
		public string ConvertForXML (string text)
		{
			string ergebnis = "";
			try {
				// The ampersand must be replaced first, or the entities added later would be
				// escaped a second time. "a<b" gives "a&lt;b". A null text ends in the catch and
				// gives an empty string.
				ergebnis = text.Replace("&", "&amp;");
				ergebnis = ergebnis.Replace("<", "&lt;");
				ergebnis = ergebnis.Replace(">", "&gt;");
				ergebnis = ergebnis.Replace("\"", "&quot;");
				ergebnis = ergebnis.Replace("'", "&apos;");
				// German umlauts and ß become numeric character references, so "Größe" gives
				// "Gr&#246;&#223;e". CR and LF become hexadecimal references.
				ergebnis = ergebnis.Replace("Ä", "&#196;");
				ergebnis = ergebnis.Replace("Ö", "&#214;");
				ergebnis = ergebnis.Replace("Ü", "&#220;");
				ergebnis = ergebnis.Replace("ä", "&#228;");
				ergebnis = ergebnis.Replace("ö", "&#246;");
				ergebnis = ergebnis.Replace("ü", "&#252;");
				ergebnis = ergebnis.Replace("ß", "&#223;");
				ergebnis = ergebnis.Replace("\r", "&#xD;");
				ergebnis = ergebnis.Replace("\n", "&#xA;");
			} 
			catch {}
			return ergebnis;
		}
		
		
		public void getAllRows(GridView view, ArrayList childRows) 
		{
			// Adds to childRows the row objects of the data rows the view currently lists, in
			// display order, and keeps the list's existing contents. Group rows are passed over,
			// and an object already in the list is not added twice.
			for (int i = 0; i < view.RowCount; i++) 
			{
              	// RowCount counts visible positions, group rows included, so each index is first
              	// turned into a row handle before it is tested.
              	int rowHandle = view.GetRowHandle(i);
				if (view.IsGroupRow(rowHandle)) 
				{
				}
				if (view.IsDataRow(rowHandle)) 
				{
					object r = view.GetRow(rowHandle);
					if (!childRows.Contains(r))
               		{
						childRows.Add(r);
					}
				}
			}
			
			for (int k = 0; k < view.DataRowCount + 1; k++) 
			{
				object r = view.GetRow(k);
				if (!childRows.Contains(r))
				{
				}
			}
		}
		
		
		
		public void CopyWerte(string titdos)
		{
			// Copies the TIT or DOS column into X for every row that getAllRows collects from the
			// grid view. Any other argument leaves the rows untouched, and an empty source cell
			// makes X empty too.
			rowsTabelle = new System.Collections.ArrayList();
			getAllRows(this.messreihegridView, rowsTabelle);
			for (int j = 0; j < rowsTabelle.Count; j++)
			{
				var rowView = rowsTabelle[j] as System.Data.DataRowView;
        		var data = rowView.Row;				
				if (titdos == "TIT")
				{
					data["X"] = data["TIT"];
				}
				if (titdos == "DOS")
				{
					data["X"] = data["DOS"];
				}
			}
		}
		
		
		private void messreihegridView_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
		{
			if (this.messreihegridView.FocusedColumn == this.messreihegridView.VisibleColumns[0])
			{
	   		}
			
		}
		
		private int GetLastVisibleRowHandle(GridView view) {
		    // Returns the last visible row index taken from the view's layout information.
		    GridViewInfo vi = view.GetViewInfo() as GridViewInfo;
		    return vi.RowsInfo.GetLastVisibleRowIndex();
		}

		private void inttextEdit_ParseEditValue(object sender, ConvertEditValueEventArgs e)
		{         
			// Rounds a typed number to a whole-number string, so a value of 12.6 becomes "13".
			// Empty text stays empty, and text that is not a number becomes empty. Only
			// FormatException is caught, so an out-of-range number still throws.
			if( e.Value is string ) 
			{  
				try
				{
					string str = e.Value.ToString();
					if (str == "")
					{
					}
					else
					{
						str = Convert.ToDecimal(e.Value).ToString("##0");
						e.Value = str;
					}
				}
				catch (FormatException)   
				{   
					e.Value = "";
				}   
			}  
		}  
		
		private void messreihegridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
		
		}

		private void kontlesentimertextEdit_EditValueChanged(object sender, System.EventArgs e)
		{
			// Appending "000" multiplies the number by 1000, so 15 becomes "15000". A 0 is
			// replaced by 10, which stores "10000".
			if (this.kontlesentimertextEdit.Text == "0")
			{
				this.kontlesentimertextEdit.Text = "10";
				Program.kontlesentimer = this.kontlesentimertextEdit.Text + "000";
			}
			else
			{
				Program.kontlesentimer = this.kontlesentimertextEdit.Text + "000";
			}
			if (Program.kontlesentimer == "0000")
			{
				this.kontlesentimertextEdit.Text = "10";
				Program.kontlesentimer = "10000";
			}
		}
		
	}
}
