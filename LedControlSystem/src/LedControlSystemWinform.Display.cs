/*
 * Fills the main form's attribute panels and preview from LED subarea content: analogue dial,
 * clock, countdown, temperature, picture/text and marquee. It also adds and deletes panels. Each
 * Display method takes LedDisplayType flags. Bit 0x4 loads the content's settings into its
 * attribute panel. Bits 0x2 and 0x40 together render a preview image through
 * LedSysSubDisplay.LedSysSubDraw, with the EdgesList border bitmap when the edge width is above
 * zero. The picture/text and marquee paths also save the rendered pages to "<FileName>.lt" files
 * in TempDir and recount the subarea's page totals. The panel methods change ledsys.PanelList and
 * ledsys.Panel, then redraw through DisplayLedProject.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

using System.Drawing.Drawing2D;
using System.Collections.Generic;

using LedCommunicationService;

using LedControl;
using LedControlDisplay;
using LedGraphics;
using LedPublic;

namespace LedControlSystem
{
	public partial class mainForm
	{

		/// <summary>
		/// Keeps the dial subarea square and uses TempWidth/TempHeight, the size seen on the
		/// previous call, to decide which edited side wins. It then fills the size/position inputs
		/// and the dial panel, and draws the dial centred in the display area.
		/// </summary>
		public void DisplayLedDial(LedSubarea subarea,LedSysSubDisplay subareaDis,LedDisplayType typ)
		{
			LedDial ld=subarea.Content.Dial;
			// If both sides changed, the larger one sets the square. For example, 50x60 against a
			// stored 40x40 gives 60x60.
			if (subarea.Width != ld.TempWidth && subarea.Height != ld.TempHeight)//大小同时改变
			{
				// If only one side changed, the other side copies it. For example, width 48 with
				// height and temps at 40 gives 48x48.
				if (subarea.Width > subarea.Height) { subarea.Height = subarea.Width; }
				else { subarea.Width = subarea.Height; }
				
			}
			else if (subarea.Width != ld.TempWidth)
			{ subarea.Height = subarea.Width; }
			else if (subarea.Height != ld.TempHeight)
			{ subarea.Width = subarea.Height; }
			
			// Final squaring to the smaller side. This covers the case where neither side differs
			// from the stored size but the two are unequal, e.g. 40x32 becomes 32x32.
			if (subarea.Width > subarea.Height) { subarea.Width = subarea.Height; }
			else { subarea.Height = subarea.Width; }
			
			
			
			// Remembers the squared size so the next call can tell which side the user edited.
			ld.TempWidth=subarea.Width; ld.TempHeight=subarea.Height;
			
			
			//最大值设定
			SubareaHTextBox.Maximum = ledsys.Panel.Item.ItemArea.Height - subarea.Y+ledsys.Panel.Item.Edges.Width;
			SubareaWTextBox.Maximum = ledsys.Panel.Item.ItemArea.Width - subarea.X+ledsys.Panel.Item.Edges.Width;
			SubareaXTextBox.Maximum = ledsys.Panel.Width - subarea.Width+ledsys.Panel.Item.Edges.Width;
			SubareaYTextBox.Maximum = ledsys.Panel.Height - subarea.Height+ledsys.Panel.Item.Edges.Width;
			
			// Both size inputs share the smaller limit so a square always fits. For example,
			// limits 100 and 80 both become 80.
			if (SubareaHTextBox.Maximum > SubareaWTextBox.Maximum) SubareaHTextBox.Maximum=SubareaWTextBox.Maximum;
			else SubareaWTextBox.Maximum=SubareaHTextBox.Maximum;
			
			SubareaHTextBox.Minimum = 8;
			SubareaWTextBox.Minimum = 8;
			SubareaXTextBox.Minimum = ledsys.Panel.Item.Edges.Width;
			SubareaYTextBox.Minimum = ledsys.Panel.Item.Edges.Width;
			
			//数据显示
			if (subarea.Height < SubareaHTextBox.Maximum) SubareaHTextBox.Value = subarea.Height;
			else { SubareaHTextBox.Value =SubareaHTextBox.Maximum; subarea.Height=(short) SubareaHTextBox.Maximum;subarea.Width = subarea.Height;}
			
			//数字小于最大
			if (subarea.Width < SubareaHTextBox.Maximum) SubareaWTextBox.Value = subarea.Width;
			else { SubareaWTextBox.Value = SubareaWTextBox.Maximum; subarea.Width =(short) SubareaWTextBox.Maximum;}
			
			SubareaXTextBox.Value = subarea.X;
			SubareaYTextBox.Value = subarea.Y;
			
			subareaDis.Activate=true;    
			
			// Bit 0x4: shows the dial panel and loads hand, scale, colours, scale diameters and
			// reinforcement values from the dial.
			if(((int)typ & 0x4) == 0x4)
			{
				DialAttributePanel.BringToFront();
				ContentEdgesPanel.Location = ContentEffectPanel.Location;
				ContentAttributePanel.Text =LedResM.GetString("Dial")+LedResM.GetString("Attribute");
				DialHandComboBox.SelectedIndex = (int)subarea.Content.Dial.Hand;
				DialScaleComboBox.SelectedIndex = (int)subarea.Content.Dial.Scale;
				DialColorBox.SelectedIndex =GetColorIndex(ld.Col.Dial);
				DialHourColorBox.SelectedIndex =GetColorIndex(ld.Col.H);
				DialMinuteColorBox.SelectedIndex =GetColorIndex(ld.Col.M);
				DialSecondColorBox.SelectedIndex =GetColorIndex(ld.Col.S);
				DialSecondScalDiameter.Value = subarea.Content.Dial.SecondScaleDiameter;
				DialHourScalDiameter.Value = subarea.Content.Dial.HourScaleDiameter;			
				DialScaleReinforce.Value=subarea.Content.Dial.ScaleReinforce;
				DialScale0369Reinforce.Value=subarea.Content.Dial.Scale369;
				
				// A panel with a single base colour has nothing to choose, so all four dial colour
				// boxes are disabled. Otherwise they are re-enabled, since the same boxes are
				// reused across subareas.
				if (ledsys.Panel.BaseColor.Count == 1)
				{
					DialColorBox.Enabled = false;
					DialHourColorBox.Enabled = false;
					DialMinuteColorBox.Enabled = false;
					DialSecondColorBox.Enabled = false;
				}
				else
				{
					DialColorBox.Enabled = true;
					DialHourColorBox.Enabled = true;
					DialMinuteColorBox.Enabled = true;
					DialSecondColorBox.Enabled = true;
				}
			}
			// Preview needs both bits 0x2 and 0x40.
			if((((int)typ & 0x2)== 0x2) && (((int)typ & 0x40)== 0x40))
			{
				// The dial is drawn as a square of the shorter side. Start is offset by the edge
				// width plus half the leftover length. For example, a 64x32 area with edge 2 gives
				// a 32x32 dial and Start (18, 2).
				Size tSub = subarea.DisArea.Size;
				var tBmp = new Bitmap(tSub.Width, tSub.Height);
				var tBg = Graphics.FromImage(tBmp);
				var Start= new Point((int)ld.Edges.Width,(int)ld.Edges.Width);
				if(tSub.Height>tSub.Width)
				{
					Start.Y += (tSub.Height-tSub.Width)/2;
					tSub.Height =tSub.Width;
				}
				else
				{
					Start.X += (tSub.Width-tSub.Height)/2;
					tSub.Width =tSub.Height;
				}
				var tDialBmp= DrawDial.DrawNowDial(ld.Scale, ld.Hand,tSub,
				                                ld.Col.Dial, ld.Col.H, ld.Col.M, ld.Col.S,ld.SecondScaleDiameter,ld.HourScaleDiameter,ld.ScaleReinforce,ld.Scale369);
				// The dial is drawn at (0,0) in the full-size bitmap. The centring offset reaches
				// the screen only through Start passed to LedSysSubDraw.
				tBg.DrawImage(tDialBmp,0,0);
				
				// The border bitmap is picked by the dial's own edge number and used only when its
				// edge width is above zero.
				if (ld.Edges.Width > 0)
				{ subareaDis.LedSysSubDraw(tBmp, Start,EdgesList[ld.Edges.Num].Bmp); }
				else { subareaDis.LedSysSubDraw(tBmp,Start); }
			}
			
		}//显示模拟钟属性

		/// <summary>
		/// Loads the clock panel and draws the clock's current image. The subarea's content is
		/// first reset to the first list entry, so the clock always comes from ContentList[0].
		/// </summary>
		public void DisplayLedClock(LedSubarea subarea,LedSysSubDisplay subareaDis,LedDisplayType typ)
		{
			subarea.Content = subarea.ContentList[0];
			
			if(((int)typ & 0x4) == 0x4)
			{
				ClockAttributePanel.BringToFront();
				
				ContentEdgesPanel.Location = ContentEffectPanel.Location;
				ContentAttributePanel.Text =LedResM.GetString("Clock")+LedResM.GetString("Attribute");
				// Font name and size are shown as text. The style buttons below are reset to
				// white, then turned sky blue for each flag present in ClockFStyle.
				ClockFontBox.Text = subarea.Content.Clock.ClockFName;
				ClockFontSizeBox.Text = subarea.Content.Clock.ClockFSize.ToString();
				if (ledsys.Panel.BaseColor.Count == 1)
				{
					ClockTextColorBox.Enabled = false;
					ClockTimeColorBox.Enabled = false;
					ClockDateColorBox.Enabled = false;
					ClockWeekColorBox.Enabled = false;
				}
				else
				{
					ClockTextColorBox.Enabled = true;
					ClockTimeColorBox.Enabled = true;
					ClockDateColorBox.Enabled = true;
					ClockWeekColorBox.Enabled = true;
				}
				ClockTimeColorBox.SelectedIndex = GetColorIndex(subarea.Content.Clock.TimeColor);
				ClockTextColorBox.SelectedIndex =GetColorIndex( subarea.Content.Clock.TextColor);
				ClockDateColorBox.SelectedIndex =GetColorIndex( subarea.Content.Clock.DateColor);
				ClockWeekColorBox.SelectedIndex =GetColorIndex( subarea.Content.Clock.WeekColor);
				ClockFontBoldButton.BackColor = System.Drawing.Color.White;
				ClockFontItalicButton.BackColor = System.Drawing.Color.White;
				ClockFontUnderlineButton.BackColor = System.Drawing.Color.White;
				if ((subarea.Content.Clock.ClockFStyle & System.Drawing.FontStyle.Bold) == System.Drawing.FontStyle.Bold) ClockFontBoldButton.BackColor = System.Drawing.Color.SkyBlue;
				if ((subarea.Content.Clock.ClockFStyle & System.Drawing.FontStyle.Italic) == System.Drawing.FontStyle.Italic) ClockFontItalicButton.BackColor = System.Drawing.Color.SkyBlue;
				if ((subarea.Content.Clock.ClockFStyle & System.Drawing.FontStyle.Underline) == System.Drawing.FontStyle.Underline) ClockFontUnderlineButton.BackColor = System.Drawing.Color.SkyBlue;
				ClockStringTextBox.Text = subarea.Content.Clock.Text;
				ClockStringCheck.Checked = subarea.Content.Clock. TextEN;
				// Each mode box is enabled only when its part (date, week, time) is switched on,
				// so a disabled part keeps its stored mode but cannot be edited.
				ClockDateModeBox.SelectedIndex = (int)subarea.Content.Clock.DateMode;
				ClockDateCheck.Checked = subarea.Content.Clock. DateEN;
				ClockDateModeBox.Enabled = subarea.Content.Clock. DateEN;
				ClockWeekModeBox.SelectedIndex = (int)subarea.Content.Clock.WeekMode;
				ClockWeekCheck.Checked = subarea.Content.Clock.  WeekEN;
				ClockWeekModeBox.Enabled = subarea.Content.Clock. WeekEN;
				ClockTimeModeBox.SelectedIndex = (int)subarea.Content.Clock.TimeMode;
				ClockTimeCheck.Checked = subarea.Content.Clock.  TimeEN;
				ClockTimeModeBox.Enabled = subarea.Content.Clock. TimeEN;

				// These assignments replace the GetColorIndex selections above with each colour's
				// position in LedColorList. A colour not in the list gives -1, which leaves the
				// box with no selection.
				ClockTextColorBox.SelectedIndex = Array.IndexOf(LedColorList, subarea.Content.Clock.TextColor);
				ClockDateColorBox.SelectedIndex = Array.IndexOf(LedColorList, subarea.Content.Clock.DateColor);
				ClockWeekColorBox.SelectedIndex = Array.IndexOf(LedColorList, subarea.Content.Clock.WeekColor);
				ClockTimeColorBox.SelectedIndex = Array.IndexOf(LedColorList, subarea.Content.Clock.TimeColor);
				// The line mode is read from ledsys.Panel.Item.Subarea, the current item's
				// subarea, rather than from the subarea argument.
				ClockLineBox.SelectedIndex =(int)ledsys.Panel.Item.Subarea.Content.Clock.MultiLine;
				
				
				// The random edge mode/number options are hidden while a clock is shown.
				ContentEdgesModeRandomCheckBox.Visible= false;
				ContentEdgesNumRandomCheckBox.Visible= false;
			}
			
			
			if((((int)typ & 0x2)== 0x2) && (((int)typ & 0x40)== 0x40))
			{
				// The clock builds its image through GetParam with the Update type. The image is
				// placed inside the border at the subarea's edge width.
				LedContentParam ntgp=subarea.Content.Clock.GetParam(LedContentParamType.Update);
				
				if (subarea.Edges.Width > 0)
				{
					subareaDis.LedSysSubDraw(ntgp.Image,new Point((int)subarea.Edges.Width,(int)subarea.Edges.Width),EdgesList[subarea.Content.Edges.Num].Bmp);
				}
				else subareaDis.LedSysSubDraw(ntgp.Image,new Point((int)subarea.Edges.Width,(int)subarea.Edges.Width));
			}
		}//显示时钟属性

		/// <summary>
		/// Loads the countdown panel and draws its image from the first content entry.
		/// </summary>
		public void DisplayLedCountDown(LedSubarea subarea,LedSysSubDisplay subareaDis,LedDisplayType typ)
		{
			LedCountDown lCd =subarea.ContentList[0].CountDown;
			
			// The day/hour/minute/second labels are refreshed from resources on every call, before
			// the panel and drawing steps, so the rendered text follows the current language.
			lCd.DayStr=LedResM.GetString("Day");
			lCd.HourStr=LedResM.GetString("Hour");
			lCd.MinuteStr=LedResM.GetString("Minute");
			lCd.SecondStr=LedResM.GetString("Second");
			
			if(((int)typ & 0x4) == 0x4)
			{
				CountDownAttributePanel.BringToFront();
				ContentEdgesPanel.Location = ContentEffectPanel.Location;
				ContentAttributePanel.Text =LedResM.GetString("CountDown")+LedResM.GetString("Attribute");
				CountDownTextFontBox.Text =lCd.TextFontName;
				CountDownTextFontSizeBox.Text =lCd.TextFontSize.ToString();
				// Disables the boxes for a single base colour and re-enables them otherwise.
				if (ledsys.Panel.BaseColor.Count == 1)
				{
					CountDownColorBox.Enabled = false;
					CountDownTextColorBox.Enabled = false;
				}
				else
				{
					CountDownColorBox.Enabled = true;
					CountDownTextColorBox.Enabled = true;
				}
				// The two radio buttons are set together so exactly one reflects the mode. Any
				// mode other than CountUp shows as countdown.
				if(lCd.Mode==LedCountDownModeType.CountUp)
				{CountDownRadio.Checked =false;CountUpRadio.Checked =true;}
				else
				{CountDownRadio.Checked =true;CountUpRadio.Checked =false;}
				CountDownColorBox.SelectedIndex = GetColorIndex(lCd.CountColor);
				CountDownTextColorBox.SelectedIndex = GetColorIndex(lCd.TextColor);
				CountDownTextBoldButton.BackColor = System.Drawing.Color.White;
				CountDownTextItalicButton.BackColor = System.Drawing.Color.White;
				CountDownTextUnderlineButton.BackColor = System.Drawing.Color.White;
				if ((lCd.TextFontStyle & System.Drawing.FontStyle.Bold) == System.Drawing.FontStyle.Bold) CountDownTextBoldButton.BackColor = System.Drawing.Color.SkyBlue;
				if ((lCd.TextFontStyle & System.Drawing.FontStyle.Italic) == System.Drawing.FontStyle.Italic) CountDownTextItalicButton.BackColor = System.Drawing.Color.SkyBlue;
				if ((lCd.TextFontStyle & System.Drawing.FontStyle.Underline) == System.Drawing.FontStyle.Underline) CountDownTextUnderlineButton.BackColor = System.Drawing.Color.SkyBlue;
				// Multi-line selects one radio button, and otherwise the single-line one. The
				// other button is not set here.
				if(lCd.MultiLine) CountDownMultiButton.Checked=true;
				else CountDownSingleButton.Checked = true;
				CountDownTextENCheck.Checked = lCd.TextEN;
				CountDownTextBox.Enabled=lCd.TextEN;
				CountDownTextBox.Text=lCd.Text;
				CountDownDayENCheck.Checked=lCd.DayEN;
				CountDownHourENCheck.Checked=lCd.HourEN;
				CountDownMinuteENCheck.Checked=lCd.MinuteEN;
				CountDownSecondENCheck.Checked=lCd.SecondEN;
				// Both pickers receive the same DestinationTime value.
				CountDownDestinationDateTimePicker.Value=lCd.DestinationTime;
				CountDownDestinationTimePicker.Value=lCd.DestinationTime;
				
				ContentEdgesModeRandomCheckBox.Visible= false;
				ContentEdgesNumRandomCheckBox.Visible= false;
			}
			
			
			// The try covers only the drawing. Any exception is shown in a message box and the
			// method returns normally.
			if((((int)typ & 0x2)== 0x2) && (((int)typ & 0x40)== 0x40))
				try
			{
				LedContentParam ntgp=lCd.GetParam(LedContentParamType.ReceiveCountDown);
				if (subarea.Content.Edges.Width > 0)
				{
					// With a border, the image starts at the content's edge width. Without one, it
					// starts at the origin.
					Point Start = new Point((int)subarea.Content.Edges.Width, (int)subarea.Content.Edges.Width);
					subareaDis.LedSysSubDraw(ntgp.Image, Start,EdgesList[subarea.Content.Edges.Num].Bmp);
				}
				else
				{
					Point Start = new Point(0, 0);
					subareaDis.LedSysSubDraw(ntgp.Image,Start);
				}
			}
			catch(Exception ex)
			{ MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK);}
		}//显示倒计时属性

		/// <summary>
		/// Loads the temperature panel from the first content entry and draws its current image.
		/// </summary>
		public void DisplayLedTemp(LedSubarea subarea,LedSysSubDisplay subareaDis,LedDisplayType typ)
		{
			LedTemp lt = subarea.ContentList[0].Temp;
			
			if(((int)typ & 0x4)== 0x4)
			{
				TempAttributePanel.BringToFront();
				
				ContentEdgesPanel.Location = ContentEffectPanel.Location;
				ContentAttributePanel.Text =LedResM.GetString("Temp")+LedResM.GetString("Attribute");
				TempTextFontBox.Text =lt.TextFontName;
				TempTextFontSizeBox.Text =lt.TextFontSize.ToString();
				TempTextColorBox.SelectedIndex =GetColorIndex(lt.TextColor); 
				if (ledsys.Panel.BaseColor.Count == 1) TempTextColorBox.Enabled = false;
				TempTextBoldButton.BackColor = System.Drawing.Color.White;
				TempTextItalicButton.BackColor = System.Drawing.Color.White;
				TempTextUnderlineButton.BackColor = System.Drawing.Color.White;
				if ((lt.TextFontStyle & System.Drawing.FontStyle.Bold) == System.Drawing.FontStyle.Bold) TempTextBoldButton.BackColor = System.Drawing.Color.SkyBlue;
				if ((lt.TextFontStyle & System.Drawing.FontStyle.Italic) == System.Drawing.FontStyle.Italic) TempTextItalicButton.BackColor = System.Drawing.Color.SkyBlue;
				if ((lt.TextFontStyle & System.Drawing.FontStyle.Underline) == System.Drawing.FontStyle.Underline) TempTextUnderlineButton.BackColor = System.Drawing.Color.SkyBlue;
				TempTextENCheck.Checked = lt.TextEN;
				TempTextBox.Enabled=lt.TextEN;
				TempTextBox.Text=lt.Text;	
				// The unit box index is the numeric value of TempUint, so the box items must
				// follow that enum's order.
				TempUnitBox.SelectedIndex= (int)lt.TempUint;
				if (ledsys.Panel.BaseColor.Count == 1)
				{
					TempTextColorBox.Enabled = false;
				}
				else
				{
					TempTextColorBox.Enabled = true;
				}
				
				ContentEdgesModeRandomCheckBox.Visible= false;
				ContentEdgesNumRandomCheckBox.Visible= false;
			}
			
			
			// As with the countdown, any drawing exception is reported in a message box without
			// stopping the caller.
			if((((int)typ & 0x2)== 0x2) && (((int)typ & 0x40)== 0x40))
				try
			{
				LedContentParam ntgp=lt.GetParam(LedContentParamType.Update);
				// The image has the size of the area inside the border, so it starts at the border width.
				Point Start = new Point((int)subarea.Content.Edges.Width, (int)subarea.Content.Edges.Width);
				if (subarea.Content.Edges.Width > 0) subareaDis.LedSysSubDraw(ntgp.Image,Start,EdgesList[subarea.Content.Edges.Num].Bmp); 
				else subareaDis.LedSysSubDraw(ntgp.Image,Start);
				
			}
			catch(Exception ex)
			{ MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK);}
		}//显示温度属性

		/// <summary>
		/// Handles the picture/text list. It loads the list panel and, for the selected entry,
		/// renders every page (RTF text, BMP, GIF frames or table), saves them to TempDir, updates
		/// page numbering and draws the current page.
		/// </summary>
		public void DisplayLedPicOrTxt(LedSubarea subarea,LedSysSubDisplay subareaDis,LedDisplayType typ)
		{
			LedContent lc=subarea.Content;
			int i;
			if(((int)typ & 0x4)== 0x4)
			{
				ContentAttributePanel.Text = LedResM.GetString("PicOrTxt")+LedResM.GetString("Attribute");
				PicOrTxtAttributePanel.BringToFront();
				
				ContentEdgesPanel.Location = ContentEdgesPanelLocation;
				// Bit 0x80 skips rebuilding the file list, so existing list items stay as they
				// are.
				if(!(((int)typ & 0x80)== 0x80))
				{
					//内容列表
					PicOrTxtListBox.Items.Clear();
					for(i=0;i<subarea.ContentList.Count;i++)
					{
						PicOrTxtListBox.Items.Add( subarea.ContentList[i].FileName);
					}
				}
				// With no selected content the edge and effect panels are disabled. Otherwise the
				// list selection follows the content's Index.
				if(subarea.Content==null)
				{
					ContentEdgesPanel.Enabled=false;
					ContentEffectPanel.Enabled=false;
				}
				else
					PicOrTxtListBox.SelectedIndex =lc.Index;//选择对应索引
			}
			
			
			if((((int)typ & 0x2)== 0x2) && (((int)typ & 0x40)== 0x40))
			if ( subarea.DisArea.Width > 0 && subarea.DisArea.Height > 0)
			{
				// With no content, a black bitmap of the subarea size is shown, the page label
				// reads zero, and the method returns before any page bookkeeping.
				if(lc==null)//用于空白预览
				{
					subareaDis= LedSysSubDisList[subarea.Index];
					var disbmp= new Bitmap((int)subarea.Width, (int)subarea.Height);
					var disg= System.Drawing.Graphics.FromImage(disbmp);
					disg.Clear(System.Drawing.Color.Black);
					subareaDis.LedSysSubDraw(disbmp, new Point(0, 0));
					PicOrTxtPageLabel.Text = "0"+LedResM.GetString("Page");
					pageSum.Text = subarea.Page.ToString()+LedResM.GetString("Page");
					return;
				}


					
				int tWidth = 0;
				int tHeight = 0;

				tWidth = subarea.Width;
				tHeight = subarea.Height;

				IList<Bitmap> bmpList = new List<Bitmap>();


				if (subarea.Content.ContentType==LedContentType.Rtf)
				{
					// RTF text is cut into display-sized pages using the content's stretch and
					// vertical offset. The line mode then comes from the subarea type and entry
					// effect.
					var bmpSet = new ToBmpSeting(subarea.DisArea.Size, (int)lc.Stretch, (int)lc.OffsetY, RtfLineMode.Picture);
					bmpSet.LineMode=LedControlDisplay.LedSysDisplay.GetRtfLineMode( subarea.SubType,(int)subarea.Content.Entry);
					bmpList = RtfToBmpTool.FileToBmp(subarea.Dir+"\\"+subarea.Content.FileName,bmpSet);
					// BmpAllLength is read right after FileToBmp so it describes the file just
					// rendered.
					subarea.Content.Length=RtfToBmpTool.BmpAllLength;

					var rtfPath= TempDir + "\\" + subarea.Content.FileName + ".lt";
					LP.SaveObject(bmpList, rtfPath);
				}
				else if(subarea.Content.ContentType==LedContentType.GifOrBmp)
				{
					var picName = subarea.Dir+"\\"+subarea.Content.FileName;
					var ext = Path.GetExtension(picName).ToLowerInvariant();
					// The single target bitmap has the display-area size. Source images are
					// stretched to fill it with nearest-neighbour sampling, so pixels are not
					// blended.
					var tBmp = new Bitmap(subarea.DisArea.Size.Width,subarea.DisArea.Size.Height);
					if (ext == ".bmp")
					{
						// The file is read into memory first, so the bitmap does not depend on the
						// file after loading.
						var tBmp1 = new Bitmap(new MemoryStream(File.ReadAllBytes(picName)));
						var newGr = Graphics.FromImage(tBmp);

						newGr.InterpolationMode = InterpolationMode.NearestNeighbor;
						newGr.DrawImage(tBmp1, new Rectangle(0, 0, tBmp.Width, tBmp.Height),
						                new Rectangle(0, 0, tBmp1.Width, tBmp1.Height), GraphicsUnit.Pixel);
						bmpList.Add(tBmp);
						var picPath= TempDir + "\\" + subarea.Content.FileName + ".lt";
						LP.SaveObject(bmpList, picPath);

						tBmp1.Dispose();
						newGr.Dispose();
					}
					else if (ext == ".gif")
					{
						var img = Image.FromStream(new MemoryStream(File.ReadAllBytes(picName)));
						// Frames are counted and selected along the first frame dimension of the
						// image.
						var dimension = new FrameDimension(img.FrameDimensionsList[0]);

						var gifPage = img.GetFrameCount(dimension);

						for (i = 0; i < gifPage; i++)
						{
							// Each frame is drawn over black into the same bitmap, and a clone is
							// stored. Without the clone, every list entry would be the same bitmap
							// holding the last frame.
							var newGr = Graphics.FromImage(tBmp);
							newGr.Clear(System.Drawing.Color.Black);
							{
								img.SelectActiveFrame(dimension, i);
								
								newGr.InterpolationMode = InterpolationMode.NearestNeighbor;
								newGr.DrawImage(img, new Rectangle(0, 0, tBmp.Width, tBmp.Height),
								                new Rectangle(0, 0, img.Width, img.Height), GraphicsUnit.Pixel);
								bmpList.Add((Bitmap)tBmp.Clone());
							}
							newGr.Dispose();
							
						}
						var picPath= TempDir + "\\" + subarea.Content.FileName + ".lt";
						LP.SaveObject(bmpList, picPath);
						
						img.Dispose();
					}
				}
				else if (subarea.Content.ContentType==LedContentType.Table)
				{
					// Tables supply their own page list, which is saved like the other types.
					bmpList=subarea.Content.Table.GetBmpList();
					var tablePath= TempDir + "\\" + subarea.Content.FileName + ".lt";
					LP.SaveObject(bmpList, tablePath);
				}
				else return;//无有效类型
					
					
					
				subarea.Content.PageCount = (short)bmpList.Count;
				
				subarea.Page = 0;
				// Page is the sum of all entries' page counts. StarPage is the 1-based first page
				// of the current entry. For example, counts 3, 5, 2 with Index 1 give StarPage 4
				// and Page 10.
				for (i = 0; i < subarea.ContentList.Count; i++)
				{

					if (i == subarea.Content.Index)
					{subarea.Content.StarPage= (short) (subarea.Page + 1);}
					subarea.Page += subarea.ContentList[i].PageCount;
				}
				
				subareaDis = LedSysSubDisList[subarea.Index];
				// Text laid out again into fewer pages (continuous left/right entry puts it on one line) stays on its last page.
				if (subarea.Content.PageCurrent >= bmpList.Count) subarea.Content.PageCurrent = Math.Max(bmpList.Count - 1, 0);
				// Nothing is drawn when rendering produced no pages. The border bitmap is used
				// only when the content's edge width is above zero.
				if (bmpList.Count > 0 && subarea.Content.Edges.Width > 0)
				{
					subareaDis.LedSysSubDraw(bmpList[subarea.Content.PageCurrent],
						new Point((int)subarea.Edges.Width, (int)subarea.Edges.Width), EdgesList[subarea.Content.Edges.Num].Bmp);
				}
				else if (bmpList.Count > 0) subareaDis.LedSysSubDraw(bmpList[subarea.Content.PageCurrent], 
				    new Point((int)subarea.Edges.Width, (int)subarea.Edges.Width));
				
				
				// The first label shows this entry's pages, and pageSum shows the subarea total.
				PicOrTxtPageLabel.Text = subarea.Content.PageCount.ToString()+LedResM.GetString("Page");
				pageSum.Text = subarea.Page.ToString()+LedResM.GetString("Page");
			}//非零区域
		}//显示图文属性

		/// <summary>
		/// Loads the marquee panel from the marquee's RTF file and renders that file into pages
		/// that are saved and previewed. lm is taken from the current content before the content is
		/// reset to the first entry further down.
		/// </summary>
		public void DisplayLedMarquee(LedSubarea subarea,LedSysSubDisplay subareaDis,LedDisplayType typ)
		{
			LedMarquee lm= subarea.Content.Marquee;
			if(((int)typ & 0x4)== 0x4)
			{
				ContentAttributePanel.Text = LedResM.GetString("Marquee")+LedResM.GetString("Attribute");
				MarqueeAttributePanel.BringToFront();
				
				ContentEdgesPanel.Location = ContentEdgesPanelLocation;
				
				
				// A hidden RichTextBox reads the RTF file. If loading fails, the method returns at
				// once, so the preview is skipped as well.
				var hideRtb = new RichTextBox();
				try
				{ hideRtb.LoadFile(subarea.Dir+"\\"+subarea.Content.Marquee.FileName);}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, LedResM.GetString("Prompt"), MessageBoxButtons.OK);
					return;
				}
				Font tFont;
				// The stored font is tried first. If it cannot be created, the font of the file's
				// first character is used and written back into the marquee.
				try
				{
					tFont= new Font(lm.FName,lm.FSize,lm.FStyle);
				}
				catch
				{
				hideRtb.Select(0, 1);
				tFont=hideRtb.SelectionFont;
				lm.FName=tFont.Name;
				lm.FSize=tFont.Size;
				lm.FStyle=tFont.Style;
				}						
				if( tFont.Bold) MarqueeBoldButton.BackColor=System.Drawing.Color.SkyBlue;else MarqueeBoldButton.BackColor=System.Drawing.Color.White;						
				if( tFont.Italic) MarqueeItalicButton.BackColor=System.Drawing.Color.SkyBlue;else MarqueeItalicButton.BackColor=System.Drawing.Color.White;						
				if( tFont.Underline) MarqueeUnderlineButton.BackColor=System.Drawing.Color.SkyBlue;else MarqueeUnderlineButton.BackColor=System.Drawing.Color.White;
				
				MarqueeFontSizeComboBox.Text = lm.FSize.ToString();
				MarqueeFontComboBox.Text = lm.FName;

				MarqueeColorComboBox.SelectedIndex =GetColorIndex(lm.FColor);
				if(ledsys.Panel.BaseColor.Count>1)
					MarqueeColorComboBox.Enabled = true;
				else  MarqueeColorComboBox.Enabled = false;
				
				// Trailing newlines from the RTF text are dropped before showing it in the plain
				// text box.
				MarqueeTextBox.Text= hideRtb.Text.TrimEnd('\n');
				// A vertical offset larger than half the height is reset to zero. For example,
				// with height 32, an offset of 17 becomes 0 and 16 is kept.
				if (Math.Abs(subarea.VerticalOffset) > subarea.Height / 2) subarea.VerticalOffset = 0;
				pageSum.Text = subarea.Content.PageCount.ToString()+LedResM.GetString("Page");
				hideRtb.Dispose();
				tFont.Dispose();
			}
			
			
			if((((int)typ & 0x2)== 0x2) && (((int)typ & 0x40)== 0x40))
			if ( subarea.DisArea.Width > 0 && subarea.DisArea.Height > 0)
			{
				
				int tWidth = 0;
				int tHeight =0;

				tWidth = subarea.Width;
				tHeight = subarea.Height;

				subarea.Content = subarea.ContentList[0];
				

				
				// Unlike picture/text, the RTF is rendered in PictureMarquee mode, with the
				// marquee's own stretch and offset.
				var bmpSet = new ToBmpSeting(subarea.DisArea.Size, (int)lm.Stretch, (int)lm.OffsetY, RtfLineMode.PictureMarquee);
				bmpSet.LineMode=LedControlDisplay.LedSysDisplay.GetRtfLineMode( subarea.SubType,(int)subarea.Content.Entry);
				var bmpList = RtfToBmpTool.FileToBmp(subarea.Dir+"\\"+subarea.Content.Marquee.FileName,bmpSet);
				var txtPath= TempDir + "\\" + lm.FileName + ".lt";
				LP.SaveObject(bmpList, txtPath);


				subarea.Content.Length=RtfToBmpTool.BmpAllLength;
				
				// The marquee is treated as starting at page 1. The subarea total is recomputed
				// from every entry's page count.
				subarea.Content.StarPage = 1;
				subarea.Content.PageCount = (short)bmpList.Count;
				
				subarea.Page = 0;
				for (int i = 0; i < subarea.ContentList.Count; i++) subarea.Page += subarea.ContentList[i].PageCount;
				
				subareaDis = LedSysSubDisList[subarea.Index];

				// Drawing happens only when pages exist, showing the page at PageCurrent.
				if(bmpList.Count>0)
				{
					if (subarea.Content.Edges.Width > 0)
					{
						subareaDis.LedSysSubDraw(bmpList[subarea.Content.PageCurrent],
							new Point((int)subarea.Edges.Width, (int)subarea.Edges.Width), EdgesList[subarea.Content.Edges.Num].Bmp);
					}
					else subareaDis.LedSysSubDraw(bmpList[subarea.Content.PageCurrent], 
					    new Point((int)subarea.Edges.Width, (int)subarea.Edges.Width));
				}
				pageSum.Text = subarea.Content.PageCount.ToString()+LedResM.GetString("Page");


			}//>0

		}//显示动感文字属性

		
		/// <summary>
		/// 添加一个新的面板
		/// </summary>
		public void AddPanelToolButton_Click(object sender, EventArgs e)
		{
			// Looks for a free folder name by counting up from one past the current panel count.
			// For example, with 2 panels and Panel3 taken, Panel4 is used. If every number up to
			// 65535 exists, the last name tried is kept.
			string tFolder =LedInformation.LedDataFolder;
			string tName="";
			
			{
				for (int i = ledsys.PanelList.Count +1; i < 65536; i++)
				{
					tName = tFolder+"\\"+LedResM.GetString("Panel")+i.ToString();
					if(!Directory.Exists(tName))
					{
						break;
					}
				}
			}

			// The new panel becomes current with one item named Item1 (localised), and the project
			// view is rebuilt.
			ledsys.PanelList.Add(new LedPanel(tName));
			ledsys.Panel=  ledsys.PanelList[ledsys.PanelList.Count-1];
			ledsys.Panel.ItemList.Add(new LedItem(LedResM.GetString("Item")+"1"));
			ledsys.Panel.Item = ledsys.Panel.ItemList[0];
			DisplayLedProject();
		}

		/// <summary>
		/// 删除面板
		/// </summary>
		public void DeletePanel(LedPanel lp)
		{
			// The next current panel is the one before the deleted one, or the first if the
			// deleted one was first. The index is computed before removal, so deleting position 0
			// selects the panel that followed it.
			int index = lp.Index - 1;
			if (index < 0) index = 0;

			// Removal uses lp.Index as the list position. When the list becomes empty,
			// ledsys.Panel is left unchanged before the redraw.
			ledsys.PanelList.RemoveAt(lp.Index);
			if (ledsys.PanelList.Count > 0) ledsys.Panel = ledsys.PanelList[index];
			DisplayLedProject();
		}
	}
}
