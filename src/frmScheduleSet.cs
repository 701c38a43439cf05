/*
 * Creates or edits one schedule entry kept in schedule.xml under the user's Personal folder. Load
 * words five repeat presets from the date dt and, when an id is given, copies the matching stored
 * entry into the controls. Save checks the input, builds a REGULAR repeat code, makes sure a
 * repeating entry lands on at least one day of its range, writes the entry, then redraws the main
 * calendar and every open day window. boolLoad is shared by Load and the combo handler so that
 * setting the selection in code does not open the custom dialog.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Serialization;
using Microsoft.VisualBasic;

namespace FENVEZO
{
	public partial class frmScheduleSet : Form
	{
		/// <summary>
		/// Day the form was opened for; it words the presets, supplies the values in the repeat
		/// codes and picks which day window is refreshed after saving.
		/// </summary>
		private DateTime dt;
		/// <summary>
		/// Empty means a new entry; otherwise the id attribute of the entry to edit.
		/// </summary>
		private string strID = "";
		
		/// <summary>
		/// Leaving strII out opens the form in new-entry mode.
		/// </summary>
		public frmScheduleSet(DateTime dtt, string strII = "")
		{
			InitializeComponent();
			strID = strII;
			dt = dtt;
		}
		
		// 繰り返し装飾データロード用のフラグ（ロード中にカスタムの場合を反応させないため）
		private bool boolLoad;
		private void frmScheduleSet_Load(object sender, EventArgs e)
		{
			cmbRepeat.Items.Add("毎日");
			cmbRepeat.Items.Add("毎週" + dt.ToString("ddd") + "曜日");
			cmbRepeat.Items.Add("毎月" + dt.Day + "日");
			// (Day + 6) / 7 is the week-of-month ordinal: day 15 gives 21 / 7 = 3 (third such
			// weekday), day 7 gives 13 / 7 = 1.
			cmbRepeat.Items.Add("毎月 第" + ((dt.Day + 6) / 7).ToString() + dt.ToString("ddd") + "曜日");
			cmbRepeat.Items.Add("毎年" + dt.Month + "月" + dt.Day + "日");
			
			if (strID == "")
			{
				// 新規スケジュールの時
				this.Text = "FENVEZOスケジュール 新規作成";
				// The pickers start in date-and-time format, so checking this raises
				// chkAllDay_CheckedChanged, which switches them to date only.
				chkAllDay.Checked = true;
				cmbRepeat.SelectedIndex = 0;
				DateTimePickerSche_1.Value = dt;
				DateTimePickerSche_2.Value = dt;
				// Added after the five presets so it sits at index 5, the index that the save
				// switch and cmbRepeat_SelectedIndexChanged treat as custom.
				cmbRepeat.Items.Add("カスタム...");
			}
			else
			{
				// 編集の時
				this.Text = "FENVEZOスケジュール 編集";
				// FileMode.Open throws if the file does not exist, so edit mode relies on the file
				// having been saved before.
				FileStream fs = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\FENVEZO\\data\\schedule.xml", FileMode.Open);
				XmlSerializer xs = new XmlSerializer(typeof(xmlSchedules));
				xmlSchedules o = (xmlSchedules)xs.Deserialize(fs);
				fs.Close();
				// Raised before any selection below, so choosing index 5 for a stored custom
				// repeat does not open the custom dialog.
				boolLoad = true;
				foreach (xmlSchedule schedules in o.Schedules)
				{
					if (schedules.ID == strID)
					{
						txtTitle.Text = WebUtility.HtmlDecode(schedules.strSUMMARY);
						// Save writes the picker text, which is the 10-character yyyy/MM/dd form
						// when all-day is checked and longer when H:mm is included.
						if (schedules.strDTSTART.Length == 10)
						{
							chkAllDay.Checked = true;
						}
						DateTimePickerSche_1.Text = schedules.strDTSTART;
						DateTimePickerSche_2.Text = schedules.strDTEND;
						txtPlace.Text = WebUtility.HtmlDecode(schedules.strPLACE);
						txtMemo.Text = WebUtility.HtmlDecode(schedules.strDESCRIPTION);
						if (schedules.strREGULAR != "")
						{
							// 繰り返し設定あり
							chkRepeat.Checked = true;
							// The first two characters are the type: 00 to 04 are the preset codes
							// that save writes, and anything higher is custom. For example
							// "03,3,2" gives 3, the monthly nth-weekday preset, although the
							// preset text itself is still worded from dt.
							cmbRepeat.Tag = schedules.strREGULAR; // 戻すときの為にTagに本来の繰り返しデータ持たせとく
							int typ = int.Parse(schedules.strREGULAR.Substring(0, 2));
							if (typ <= 4)
							{
								cmbRepeat.SelectedIndex = typ;
								cmbRepeat.Items.Add("カスタム...");
							}
							else
							{
								RegularSchedule RS = new RegularSchedule();
								// A custom code is turned into display text and added as the
								// index-5 item in place of the plain custom item.
								string strD = RS.RegularSche(schedules.strREGULAR);
								cmbRepeat.Items.Add(strD + "...");
								cmbRepeat.SelectedIndex = 5;
							}
						}
						else
						{
							// 繰り返し設定なし
							cmbRepeat.Items.Add("カスタム...");
						}
						picScheColor.BackColor = ColorTranslator.FromHtml(schedules.strCOLOR);
						break;
					}
				}
				// If no entry has a matching id, the controls keep their defaults and only the
				// five presets are listed.
				boolLoad = false;
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			// The dates and times that the pickers show ("yyyy/MM/dd" or "yyyy/MM/dd H:mm") are
			// compared as dates.
			if (DateTime.Parse(DateTimePickerSche_1.Text) > DateTime.Parse(DateTimePickerSche_2.Text))
			{
				MessageBox.Show("期間指定が未来から過去へとなってます。", "FENVEZO", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// Rejected only when all three text fields are blank after trimming.
			if (txtTitle.Text.Trim() == "" && txtPlace.Text.Trim() == "" && txtMemo.Text.Trim() == "")
			{
				MessageBox.Show("何も入力されていません。", "FENVEZO", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			string strRegular;
			strRegular = "";
			
			if (chkRepeat.Checked)
			{
				// For dt a Wednesday the 15th of May: 1 gives "01,3", 2 gives "02,15", 3 gives
				// "03,3,3" ((15 + 6) / 7 = 3) and 4 gives "04,05,15".
				switch (cmbRepeat.SelectedIndex)
				{
					case 0:
						strRegular = "00";
						break;
					case 1:
						strRegular = "01," + (int)dt.DayOfWeek;
						break;
					case 2:
						strRegular = "02," + string.Format("{0:D2}", dt.Day);
						break;
					case 3:
						strRegular = "03," + ((dt.Day + 6) / 7).ToString() + "," + (int)dt.DayOfWeek;
						break;
					case 4:
						strRegular = "04," + string.Format("{0:D2}", dt.Month) + "," + string.Format("{0:D2}", dt.Day);
						break;
					case 5:
						// カスタムの場合Tagの繰り返しデータを使用する
						strRegular = (string)cmbRepeat.Tag;
						break;
				}

				// 現在の条件でカスタム装飾にあてはまる日付が対象期間内にあるかチェック
				XDocument xDocT = new XDocument(new XDeclaration("1.0", "utf-8", null), new XElement("FENVEZO_Schedule", new XElement("Schedules", new XElement("Schedule", new XAttribute("id", DateTime.Now.ToString("yyyyMMddHHmmss")), new XElement("DTSTART", DateTimePickerSche_1.Text), new XElement("DTEND", DateTimePickerSche_2.Text), new XElement("SUMMARY", SecurityElement.Escape(txtTitle.Text)), new XElement("PLACE", SecurityElement.Escape(txtPlace.Text)), new XElement("COLOR", ColorTranslator.ToHtml(picScheColor.BackColor)), new XElement("REGULAR", strRegular), new XElement("DESCRIPTION", SecurityElement.Escape(txtMemo.Text))))));
				System.IO.Stream streamT = new MemoryStream();
				xDocT.Save(streamT);
				// Save leaves the stream at its end, so it is rewound before deserializing.
				streamT.Position = 0L;
				XmlSerializer xsT = new XmlSerializer(typeof(xmlSchedules));
				xmlSchedules o = (xmlSchedules)xsT.Deserialize(streamT);
				Schedule s0 = new Schedule();
				bool boolF = false;
				// Walks one day at a time from the start value through the end value; a non-empty
				// LoadxmlSche result on any day counts as a hit.
				DateTime datTest = DateTimePickerSche_1.Value;
				do
				{
					if (s0.LoadxmlSche(datTest, o, true) != "")
					{
						boolF = true;
						break;
					}
					datTest = datTest.AddDays(1);
				} while (datTest <= DateTimePickerSche_2.Value);
				if (boolF == false)
				{
					MessageBox.Show("対象期間内にカスタムで指定した日付が存在しません。", "FENVEZO", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
			}
			
			string strPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\FENVEZO\\data\\schedule.xml";
			if (File.Exists(strPath) == false)
			{
				// スケジュールファイルが無い場合は新規作成
				XDocument xDoc = new XDocument(new XDeclaration("1.0", "utf-8", null), new XElement("FENVEZO_Schedule", new XElement("Schedules", new XElement("Schedule", new XAttribute("id", DateTime.Now.ToString("yyyyMMddHHmmss")), new XElement("DTSTART", DateTimePickerSche_1.Text), new XElement("DTEND", DateTimePickerSche_2.Text), new XElement("SUMMARY", SecurityElement.Escape(txtTitle.Text)), new XElement("PLACE", SecurityElement.Escape(txtPlace.Text)), new XElement("COLOR", ColorTranslator.ToHtml(picScheColor.BackColor)), new XElement("REGULAR", strRegular), new XElement("DESCRIPTION", SecurityElement.Escape(txtMemo.Text))))));
				// A new file holds only this entry, with the current time to the second as its id.
				xDoc.Save(strPath);
			}
			else if (strID == "")
			{
				// 新規スケジュールの時
				XElement racine = XElement.Load(strPath);
				XElement Schedules = racine.Element("Schedules");
				XElement elementH = new XElement("Schedule", new XAttribute("id", DateTime.Now.ToString("yyyyMMddHHmmss")), new XElement("DTSTART", DateTimePickerSche_1.Text), new XElement("DTEND", DateTimePickerSche_2.Text), new XElement("SUMMARY", SecurityElement.Escape(txtTitle.Text)), new XElement("PLACE", SecurityElement.Escape(txtPlace.Text)), new XElement("COLOR", ColorTranslator.ToHtml(picScheColor.BackColor)), new XElement("REGULAR", strRegular), new XElement("DESCRIPTION", SecurityElement.Escape(txtMemo.Text)));
				Schedules.Add(elementH);
				racine.Save(strPath);
			}
			else
			{
				// 編集の時
				XElement racine = XElement.Load(strPath);
				// Only the first entry with a matching id is updated and saved; if none matches,
				// nothing is written.
				foreach (XElement e4 in racine.Element("Schedules").Elements("Schedule") )
				{
					XAttribute xAttribute0 = e4.Attribute("id");
					if (strID == xAttribute0.Value)
					{
						e4.Attribute("id").Value = strID;
						e4.Element("DTSTART").Value = DateTimePickerSche_1.Text;
						e4.Element("DTEND").Value = DateTimePickerSche_2.Text;
						e4.Element("SUMMARY").Value = SecurityElement.Escape(txtTitle.Text);
						e4.Element("PLACE").Value = SecurityElement.Escape(txtPlace.Text);
						e4.Element("COLOR").Value = ColorTranslator.ToHtml(picScheColor.BackColor);
						e4.Element("REGULAR").Value = strRegular;
						e4.Element("DESCRIPTION").Value = SecurityElement.Escape(txtMemo.Text);
						racine.Save(strPath);
						break;
					}
				}
			}

			// 月間カレンダーを更新
			frmMain F1 = (frmMain)Application.OpenForms["frmMain"];
			// The year is read from characters 0 to 3 of the month label and the month from
			// characters 5 and 6.
			F1.DrawCalendar(int.Parse(F1.labCalMonth.Text.Substring(0, 4)), int.Parse(F1.labCalMonth.Text.Substring(5, 2)));
			
			// 編集したスケジュール装飾を変更する
			FileStream fsChe = new FileStream(strPath, FileMode.Open);
			XmlSerializer xsChe = new XmlSerializer(typeof(xmlSchedules));
			xmlSchedules scheChe = (xmlSchedules)xsChe.Deserialize(fsChe);
			fsChe.Close();
			Schedule schesChe = new Schedule();
			string strSchesChe = schesChe.LoadxmlSche(dt, scheChe, false);
			
			// 対象日のスケジュール全体を開いていたら編集したスケジュールを反映する
			string strTarget = "schefrm" + dt.ToString("yyyy/MM/dd");
			frmSchedule frmS = (frmSchedule)Application.OpenForms[strTarget];
			frmS.webBrowserSche.DocumentText = strSchesChe;
			frmS.webBrowserSche.Visible = true;
			frmS.Size = FENVEZO.Properties.Settings.Default.ScheWindowSize;

			// 他の対象日のスケジュール全体を開いていたら編集したスケジュールを反映する
			foreach (Form frm in Application.OpenForms)
			{
				// The length check keeps Substring(0, 7) from throwing on shorter form names.
				if (frm.Name.Length >= 7)
				{
					if (frm.Name.Substring(0, 7) == "schefrm" && frm.Name != strTarget)
					{
						DateTime dt2Exec = DateTime.Parse(frm.Name.Substring(7));
						strSchesChe = schesChe.LoadxmlSche(dt2Exec, scheChe, false);
						((frmSchedule)Application.OpenForms[frm.Name]).webBrowserSche.DocumentText = strSchesChe;
					}
				}
			}
			
			// 当ウインドウを閉じる
			Close();
		}
		private void chkAllDay_CheckedChanged(object sender, EventArgs e)
		{
			if (chkAllDay.Checked)
			{
				// All-day narrows both pickers to 92 px and moves the separator and end picker
				// left; the else branch restores the designer values 134, 193 and 219.
				DateTimePickerSche_1.CustomFormat = "yyyy/MM/dd";
				DateTimePickerSche_2.CustomFormat = "yyyy/MM/dd";
				DateTimePickerSche_1.Width = 92;
				DateTimePickerSche_2.Width = 92;
				labDateT.Left = 150;
				DateTimePickerSche_2.Left = 170;
			}
			else
			{
				DateTimePickerSche_1.CustomFormat = "yyyy/MM/dd H:mm";
				DateTimePickerSche_2.CustomFormat = "yyyy/MM/dd H:mm";
				DateTimePickerSche_1.Width = 134;
				DateTimePickerSche_2.Width = 134;
				labDateT.Left = 193;
				DateTimePickerSche_2.Left = 219;
			}
		}

		private void chkRepeat_CheckedChanged(object sender, EventArgs e)
		{
			if (chkRepeat.Checked)
			{
				cmbRepeat.Visible = true;
				// Each time repeat is turned on, the selection goes back to daily, dropping any
				// earlier choice.
				cmbRepeat.SelectedIndex = 0;
			}
			else
			{
				cmbRepeat.Visible = false;
			}
		}
		
		private void picScheColor_Click(object sender, EventArgs e)
		{
			colorDialogSche.Color = picScheColor.BackColor;
			if (colorDialogSche.ShowDialog() == DialogResult.OK)
			{
				picScheColor.BackColor = colorDialogSche.Color;
			}
		}
		
		private void cmbRepeat_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 5 opens the custom dialog only outside loading; boolLoad stays raised while
			// the dialog is open, so selection changes made meanwhile do not open it again.
			if (cmbRepeat.SelectedIndex == 5 & boolLoad == false)
			{
				string strSelCh = "";
				if (cmbRepeat.Tag != null)
				{
					strSelCh = cmbRepeat.Tag.ToString();
				}
				boolLoad = true;
				// The dialog gets this form, dt and the stored repeat code from Tag, or "" when
				// there is none.
				frmScheduleCustom F1 = new frmScheduleCustom(this, dt, strSelCh);
				F1.ShowDialog();
				F1.Dispose();
				boolLoad = false;
			}
		}
		
		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
