/*
 * Static helpers that the application's forms share: Win32 window parenting and handle wrapping,
 * screen capture, image download, resizing and watermarking, color combo box setup, system and
 * license reporting, translated message lookup, a grid name lookup from a UTM zone, relative
 * paths, and saving and loading five-value georeference files. The methods do not call each other
 * much. They share static state on Interface: the message document, the license and the help file
 * name. GetTranslatedMessage supplies the captions for the file dialogs and error boxes, with
 * English text as the fallback. _helpProv stays null until InitHelp has run.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml;
using System.Data;
using LogicNP.CryptoLicensing;
using System.Reflection;
using System.IO;
using DevComponents.DotNetBar;

namespace ZALBEZO
{
    public static class Functions
    {
        /// <summary>
        /// Sets the attribute of an unmanaged window
        /// </summary>
        /// <param name="hWnd">window handle</param>
        /// <param name="nIndex">attribute index</param>
        /// <param name="dwNewLong">new attribute value</param>
        [DllImport("user32.dll")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);
        /// <summary>
        /// Gets the attribute of an unmanaged window
        /// </summary>
        /// <param name="hWnd">window handle</param>
        /// <param name="nIndex">attribute index</param>
        [DllImport("user32.dll")]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);
        /// <summary>
        /// Sets the parent of the an unmanaged window
        /// </summary>
        /// <param name="hWndChild">unmanaged child window handle</param>
        /// <param name="hWndNewParent">unmanaged new parent window handle</param>
        [DllImport("user32.dll", SetLastError = true)]
        private static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);
        /// <summary>
        /// Gets the value of the last error occurred
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern int GetLastError();
        /// <summary>
        /// Help provider control to share between forms
        /// </summary>
        public static HelpProvider _helpProv = null;
        /// <summary>Negative value to the attribute we want to alter</summary>
        public static int GWL_STYLE = -16;
        /// <summary>Unmanaged window style  it is a child</summary>
        public static int WS_CHILD = 0x40000000;
        /// <summary>
        /// Gets the Assembly path 
        /// </summary>
        public static string GetAppPath()
        {
            int index;
            string fileLoc;

            // Location is the full path of the assembly file, so the directory is everything
            // before its last separator.
            fileLoc = System.Reflection.Assembly.GetExecutingAssembly().Location;

            // LastIndexOf returns -1 when the path has no separator, and the method then returns
            // an empty string instead of throwing in Substring.
            index = fileLoc.LastIndexOf(Path.DirectorySeparatorChar);
            if (index != -1)
            {
                return fileLoc.Substring(0, index);
            }
            else
            {
                return "";
            }
        }       

        /// <summary>
        /// Initialises help provider
        /// </summary>
        public static void InitHelp()
        {
            // The provider is created once and kept in the shared static field, so later calls
            // from other forms reuse it and don't reset HelpNamespace.
            if (_helpProv == null)
            {
                _helpProv = new HelpProvider();
                // The help file is expected next to the assembly; a backslash joins the parts
                // regardless of Path.DirectorySeparatorChar.
                _helpProv.HelpNamespace = Functions.GetAppPath() + "\\" + Interface.HELPFILENAME;
            }
        }

        /// <summary>
        /// Takes a screen shot of a specified screen rectangle
        /// </summary>
        /// <param name="r">screen rectangle</param>
        /// <returns></returns>
        public static Bitmap TakeScreenShot(Rectangle r)
        {            
            Size _size = new System.Drawing.Size(r.Width, r.Height);
            // The bitmap matches the rectangle's size and is returned to the caller, who then owns
            // it and must dispose it.
            Bitmap bmp = new Bitmap(r.Width, r.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            
            using (Graphics mg = Graphics.FromImage(bmp))
            {
                // Pixels are copied from screen position (r.Left, r.Top) to (0, 0) in the bitmap,
                // so the capture starts at the bitmap's top-left corner whatever the rectangle's
                // screen position.
                mg.CopyFromScreen(r.Left, r.Top, 0, 0, _size, CopyPixelOperation.SourceCopy);
            }
            return bmp;
        }

        /// <summary>
        /// Returns an image from a web address
        /// </summary>
        /// <param name="url">web address</param>
        /// <returns></returns>
        public static Bitmap GetBitMapFromURL(string url)
        {            
            System.IO.MemoryStream imgStream = null;
            System.IO.Stream stream = null;
            Bitmap img = null;
            try
            {
                // Any failure from here on, whether in the request, the network read or image
                // decoding, is caught below and the method returns null; callers must check for
                // null rather than catch exceptions.
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(url);
                System.Net.WebResponse webResponse = webRequest.GetResponse();
                stream = webResponse.GetResponseStream();
                byte[] buffer = new byte[1024];
                // convert stream to memory stream...
                imgStream = new System.IO.MemoryStream();
                // The response is read in 1024-byte chunks until Read returns 0, which marks the
                // end of the stream, so the whole body sits in memory before decoding.
                while (true)
                {
                    int count = stream.Read(buffer, 0, buffer.Length);
                    if (count == 0)
                        break;
                    imgStream.Write(buffer, 0, count);
                }
                stream.Close();
                stream = null;
                // img is only assigned once decoding succeeds, so a body that isn't a valid image
                // leaves it null.
                img = new Bitmap(imgStream);
                imgStream.Close();
                imgStream = null;                
            }
            catch (Exception)
            {
                if (stream != null)
                    stream.Close();
                if (imgStream != null)
                    imgStream.Close();
            }
            return img;
        }

        /// <summary>
        /// Resizes an image from a given size 
        /// </summary>
        /// <param name="imgToResize">source Image</param>
        /// <param name="size">new size</param>
        /// <returns></returns>
        public static Image resizeImage(Image imgToResize, Size size)
        {
            int sourceWidth = imgToResize.Width;
            int sourceHeight = imgToResize.Height;

            float nPercent = 0;
            float nPercentW = 0;
            float nPercentH = 0;

            // Two scale factors are computed and the smaller is used, which keeps the aspect ratio
            // and makes the result fit inside the requested size. For a 400x200 source and a
            // 100x100 target, W is 0.25 and H is 0.5, so 0.25 is chosen and the result is 100x50.
            nPercentW = ((float)size.Width / (float)sourceWidth);
            nPercentH = ((float)size.Height / (float)sourceHeight);

            // When both ratios are equal, the width ratio is taken, which gives the same result.
            if (nPercentH < nPercentW)
                nPercent = nPercentH;
            else
                nPercent = nPercentW;

            // The casts truncate, so fractional sizes round down; a 333x100 source scaled by 0.5
            // becomes 166x50.
            int destWidth = (int)(sourceWidth * nPercent);
            int destHeight = (int)(sourceHeight * nPercent);

            Bitmap b = new Bitmap(destWidth, destHeight);
            Graphics g = Graphics.FromImage((Image)b);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            g.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
            g.Dispose();

            return (Image)b;
        }
       
        /// <summary>
        /// Sets an AcColorComboBox index color
        /// </summary>
        /// <param name="colorBox">AcColorComboBox</param>
        /// <param name="indexColor">index color</param>
        /// <param name="R">red</param>
        /// <param name="G">green</param>
        /// <param name="B">blue</param>
        public static void SetComboBoxColor(AcColorComboBox colorBox, int indexColor, int R, int G, int B)
        {
            // indexColor values below 8 select an item shifted down by one, so index 1 selects
            // item 2 and item 0 stays reserved.
            if (indexColor < 8)
            {
                colorBox.SelectedIndex = indexColor + 1;
            }
            else if (indexColor == 256)
            {
                // Index 256 maps to the first item of the combo box.
                colorBox.SelectedIndex = 0;
            }
            else
            {
                // Any other index, such as 8 through 255 or above 256, ignores the index and sets
                // the color directly from the R, G and B components, which Color.FromArgb requires
                // to be in 0 to 255.
                colorBox.AcColor = Color.FromArgb(R, G, B);
            }
        }
        /// <summary>
        /// Gets a wrapper from a handle
        /// </summary>
        /// <param name="Handle">handle to the unmanaged window</param>
        /// <returns></returns>
        public static IWin32Window GetWindowFromHandle(IntPtr Handle)
        {
            // Lets a raw window handle serve as the owner argument of ShowDialog and MessageBox
            // calls that expect an IWin32Window.
            return new WindowWrapper(Handle);
        }
        /// <summary>
        /// Wrapper class to encapsulate the unmanaged window
        /// </summary>
        public class WindowWrapper : IWin32Window
        {
            /// <summary>
            /// The handle is stored as given and never checked or released; the wrapper does not
            /// own the window.
            /// </summary>
            private IntPtr _hwnd;
            public WindowWrapper(IntPtr handle)
            {
                _hwnd = handle;
            }

            #region IWin32Window Members

            public IntPtr Handle
            {
                get
                {
                    return _hwnd;
                }
            }

            #endregion
        }

        #region Form functions

        /// <summary>
        /// Gets a form from it's handle
        /// </summary>
        /// <param name="handle">window windle</param>
        /// <returns></returns>
        public static Form GetFormFromHandle(IntPtr handle)
        {
            // A zero handle returns null at once without asking Windows Forms.
            if (handle != IntPtr.Zero)
            {
                // Control.FromHandle finds only controls created by this process's Windows Forms,
                // and the as cast gives null for a handle that belongs to a control that isn't a
                // Form.
                return (System.Windows.Forms.Control.FromHandle(handle) as System.Windows.Forms.Form);
            }
            else
            {
                return null;
            }
           
        }        

        /// <summary>
        /// Sets a child to a specified parent
        /// </summary>
        /// <param name="childHandle">window handle of the child form</param>
        /// <param name="parentHandle">window handle of the parent form</param>
        /// <returns></returns>
        public static bool SetParentFrm(IntPtr childHandle, IntPtr parentHandle)
        {           
            // SetParent's return value is not used; success is decided only by whether
            // GetLastError reports a non-zero code afterward.
            SetParent(childHandle, parentHandle);
            if (GetLastError() != 0)
            {
                return false;
            }
            return true;
           
        }
       
        #endregion
        
        /// <summary>
        /// Gets system and software information as a string
        /// </summary>
        public static string GetSystemInformation()
        {            
            string sInfo = "SYSTEM INFORMATION:\r\n\r\nOS Version: " + Environment.OSVersion.ToString();
            // IntPtr.Size gives the bitness of the running process (8 bytes for 64-bit, 4 for
            // 32-bit), not necessarily that of the OS; any other size appends nothing.
            if (IntPtr.Size == 8)
            {
                sInfo = sInfo + " (64 bit)";
            }
            else if (IntPtr.Size == 4)
            {
                sInfo = sInfo + " (32 bit)";
            }
            // Environment.Version is the version of the common language runtime that runs the
            // code.
            sInfo = sInfo + "\r\nOS number: " + Environment.Version.ToString();

            Microsoft.Win32.RegistryKey data32Key = Microsoft.Win32.Registry.LocalMachine;
            // OpenSubKey returns null when the key is missing, and the null-conditional call then
            // yields null, so the CPU line ends with nothing after the label.
            data32Key = data32Key.OpenSubKey(@"HARDWARE\DESCRIPTION\System\CentralProcessor\0");
            sInfo = sInfo + "\r\nCPU: " + (string)data32Key?.GetValue("ProcessorNameString");
            
            sInfo = sInfo + "\r\n" + Interface.MAINPRODUCTNAME + "Software License status: ";
            // Evaluation licenses report "Demo"; any other license reports "Authorized" and adds a
            // User ID line only when UserData is not empty.
            if (Interface.IsEvaluationLicense(Interface._license))
            {
                sInfo = sInfo + "Demo";
            }
            else
            {
                sInfo = sInfo + "Authorized";
                if (!string.IsNullOrEmpty(Interface._license.UserData))
                {
                    sInfo = sInfo + "\r\nUser ID: " + Interface._license.UserData;
                }
            }

            return sInfo;

        }

        /// <summary>
        /// Shows an error message
        /// </summary>
        /// <param name="errorMsg">message to display</param>
        /// <param name="detailedErrorMsg">detailed error</param>
        /// <param name="f">calling form</param>
        public static void ShowErrorMessage(string errorMsg, string detailedErrorMsg, Form f)
        {
            // The error form is shown modally; with a calling form it becomes the dialog's owner,
            // otherwise it opens without one.
            frmError frme = new frmError(errorMsg, detailedErrorMsg);
            if (f != null)
            {
                frme.ShowDialog(f);
            }
            else
            {
                frme.ShowDialog();
            }
           
           
        }

        /// <summary>
        /// Add a text watermark to an image
        /// </summary>
        /// <param name="imgPhoto">source image</param>
        /// <param name="text">text to add</param>
        public static void TextWaterMark(Image imgPhoto, string text)
        {
            Graphics grfx = Graphics.FromImage(imgPhoto);
            grfx.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // Each tile is drawn twice with 75-alpha brushes: black one pixel lower first, then
            // white at the row's position, so the text gets a faint shadow.
            SolidBrush semiTransBrush = new SolidBrush(Color.FromArgb(75, 0, 0, 0));
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Near;
            Font crFont = new Font("arial", 10, FontStyle.Bold);
            SizeF crSize = grfx.MeasureString(text, crFont);
            float mWidth;
            // Tiles are spaced 10 pixels apart both across and down. If the text measures 80x15,
            // columns step by 90 and rows by 25.
            float fStep = crSize.Width + 10;
            float fHeighthStep = crSize.Height + 10;
            float fPosY = 0;
            int iCnt = 1;

            while (fPosY < imgPhoto.Height)
            {
                // Rows alternate their start: odd rows begin at x = 0, even rows at minus half a
                // step (-45 in the example above), so the tiles are staggered like bricks.
                if ((iCnt % 2) == 0)
                {
                    mWidth = -(fStep / 2);
                }
                else
                {
                    mWidth = 0;
                }
                while (mWidth < imgPhoto.Width)
                {
                    // The shadow copy sits at fPosY + 1 and the white copy at fPosY, so the white
                    // text overlaps the shadow except for a one-pixel offset.
                    grfx.DrawString(text, crFont, semiTransBrush, new PointF(mWidth, fPosY + 1), strFormat);
                    SolidBrush trBrrr = new SolidBrush(Color.FromArgb(75, 255, 255, 255));
                    grfx.DrawString(text, crFont, trBrrr, new PointF(mWidth, fPosY), strFormat);
                    mWidth = mWidth + fStep;
                }
                fPosY = fPosY + fHeighthStep;
                iCnt = iCnt + 1;
            }
        }

        /// <summary>
        /// Sets a grid name from utm zone and hemisphere
        /// </summary>
        /// <param name="utmZone">utm zone</param>
        /// <param name="southHemisphere">true for south</param>
        /// <param name="gridName">grid name set by the function</param>
        /// <param name="EPSG">EPSG value</param>
        public static void SetWGS84Data(int utmZone, bool southHemisphere, ref string gridName, ref int EPSG)
        {
            EPSG = -1;
            gridName = "Unknown";

            // The code is 32600 plus the zone, plus another 100 for the south. Zone 33 in the
            // north gives 32633, and zone 33 in the south gives 32733.
            EPSG = 32600 + utmZone;
            // Both out values are set before any lookup, so the caller gets the computed EPSG even
            // when no grid name is found.
            if (southHemisphere)
            {
                EPSG = EPSG + 100;
            }

            // The grid table is reached through two binding sources: the outer one binds the
            // dataset, and the inner one binds its qryGrids member and is used for Find.
            BindingSource bs = new BindingSource();
            GEFUNCTIONS32.datumDataSet6 dataGrids = new GEFUNCTIONS32.datumDataSet6();
            bs.DataSource = dataGrids;
            bs.Position = 0;

            BindingSource bsGrids = new BindingSource();
            bsGrids.DataMember = "qryGrids";
            bsGrids.DataSource = bs;

            GEFUNCTIONS32.datumDataSet6TableAdapters.qryGridsTableAdapter adpGrids = new GEFUNCTIONS32.datumDataSet6TableAdapters.qryGridsTableAdapter();

            // The whole qryGrids table is filled on every call; nothing is cached between calls.
            adpGrids.Fill(dataGrids.qryGrids);

            // Find returns -1 when no row has numId equal to the code, and gridName then stays
            // "Unknown".
            int pos = bsGrids.Find("numId", EPSG);
            if (pos != -1)
            {
                bsGrids.Position = pos;
                DataRowView dr = (DataRowView)bsGrids.Current;
                // The strGrid column of the matching row is cast straight to String.
                gridName = (String)dr["strGrid"];
            }

        }

        /// <summary>
        /// Return a translated message
        /// </summary>
        /// <param name="messageID">message ID</param>
        /// <param name="defaulString">String to return if no message document is loaded</param>
        /// <returns></returns>
        public static string GetTranslatedMessage(int messageID, string defaulString = "")
        {
            // The default string is used only when no message document is loaded at all.
            if (Interface._messageDoc == null)
            {
                return defaulString;
            }
            string ret = "";
            try
            {
                XmlElement root = Interface._messageDoc.DocumentElement;                
                // The path is built from the ID, so message 661 is read from
                // //Messages/MSGID661/TranslatedMessage.
                XmlNode mytext = root.SelectSingleNode("//Messages/MSGID" + messageID + "/TranslatedMessage");
                // When the document is loaded but the node is missing, SelectSingleNode returns
                // null, the access throws, the catch swallows it and the method returns an empty
                // string rather than defaulString.
                ret = mytext.InnerText;
            }
            catch
            {
                
            }
            
            return ret;
        }


        /// <summary>
        /// A public static, mutable table of rows holding three byte values each, read as
        /// RGBArray[row, column] with the column from 0 to 2.
        /// </summary>
        public static byte[,] RGBArray =
        {
            {  0,  0,  0 },
            {255,  0,  0 },
            {255,255,  0 },
            {  0,255,  0 },
            {  0,255,255 },
            {  0,  0,255 },
            {255,  0,255 },
            {255,255,255 },
            {128,128,128 },
            {192,192,192 },
            {255,0,0     },
            {255,127,127 },
            {204,0,0     },
            {204,102,102 },
            {153,0,0     },
            {153,76,76},
            {127,0,0     },
            {127,63,63},
            {76,0,0},
            {76,38,38},
            {255,63,0},
            {255,159,127},
            {204,51,0},
            {204,127,102},
            {153,38,0},
            {153,95,76},
            {127,31,0},
            {127,79,63},
            {79,19,0},
            {76,47,38},
            {255,127,0},
            {255,191,127},
            {204,102,0},
            {204,153,102},
            {153,76,0},
            {153,114,76},
            {127,63,0},
            {127,95,63},
            {76,38,0},
            {76,57,38},
            {255,191,0},
            {255,223,127},
            {204,153,0},
            {204,178,102},
            {153,114,0},
            {153,133,76},
            {127,95,0},
            {127,111,63},
            {76,57,0},
            {76,66,38},
            {255,255,0},
            {255,255,127},
            {204,204,0},
            {204,204,102},
            {153,153,0},
            {153,153,76},
            {127,127,0},
            {127,127,63},
            {76,76,0},
            {76,76,38},
            {191,255,0},
            {223,255,127},
            {153,204,0},
            {178,204,102},
            {114,153,0},
            {133,153,76},
            {95,127,0},
            {111,127,63},
            {57,76,0},
            {66,76,38},
            {127,255,0},
            {191,255,127},
            {102,204,0},
            {153,204,102},
            {76,153,0},
            {114,153,76},
            {63,127,0},
            {95,127,63},
            {38,76,0},
            {57,76,38},
            {63,255,0},
            {159,255,127},
            {51,204,0},
            {127,204,102},
            {38,153,0},
            {95,153,76,        },
            {31,127,0},
            {79,127,63}        ,
            {19,76,0},
            {47,76,38},
            {0,255,0},
            {127,255,127},
            {0,204,0},
            {102,204,102,},
            {0,153,0},
            {75,153,76},
            {0,127,0},
            {63,127,63},
            {0,76,0},
            {38,76,38}
            ,{0,255,63},
            {127,255,159},
            {0,204,51},
            {102,204,127},
            {0,153,38},
            {76,153,95},
            {0,127,31},
            {63,127,79},
            {0,76,19},
            {38,76,47},
            {0,255,127},
            {127,255,191},
            {0,204,102},
            {102,204,153},
            {0,153,76},
            {76,153,114},
            {0,127,63},
            {63,127,95},
            {0,76,38},
            {38,76,57}
            ,{0,255,191},
            {127,255,223},
            {0,204,153},
            {102,204,178},
            {0,153,114},
            {76,153,133},
            {0,127,95},
            {63,127,111},
            {0,76,57},
            {38,76,66},
            {0,255,255},
            {127,255,255},
            {0,204,204},
            {102,204,204},
            {0,153,153},
            {76,153,153},
            {0,127,127},
            {63,127,127},
            {0,76,76},
            {38,76,76},
            {0,191,255},
            {127,223,255},
            {0,153,204},
            {102,178,204},
            {0,114,153},
            {76,133,153},
            {0,95,27},
            {63,111,127},
            {0,57,76},
            {38,66,76},
            {0,127,255},
            {127,191,255},
            {0,102,204},
            {102,53,204},
            {0,76,153},
            {76,114,153},
            {0,63,127},
            {63,95,127},
            {0,38,76},
            {38,57,76},

            {0,63,255},
            {127,159,255},
            {0,51,204},
            {102,127,204},
            {0,38,153},
            {76,95,153,},
            {0,31,127},
            {63,79,127},
            {0,19,76},
            {38,47,76   },
            {0,0,255},
            {127,127,255},
            {0,0,204},
            {102,102,204},
            {0,0,153},
            {76,76,153},
            {0,0,127},
            {63,63,127,},
            {0,0,76},
            {38,38,76   },
            {63,0,255},
            {159,127,255},
            {51,0,204},
            {127,102,204},
            {38,0,153},
            {95,76,153,},
            {31,0,127},
            {79,63,127},
            {19,0,76},
            {47,38,76},
            {127,0,255},
            {191,127,255},
            {102,0,204},
            {153,102,204,},
            {76,0,153},
            {114,76,153},
            {63,0,127},
            {95,63,127  },
            {38,0,76},
            {57,38,76     },
            {191,0,255},
            {223,127,255},
            {153,0,204},
            {178,102,204},
            {114,0,153},
            {133,76,153},
            {95,0,127},
            {111,63,127},
            {57,0,76},
            {66,38,76     },
            {255,0,255},
            {255,127,255},
            {204,0,204},
            {204,102,204},
            {153,0,153},
            {153,76,153},
            {127,0,127},
            {127,63,127},
            {76,0,76},
            {76,38,76      },
            {255,0,191},
            {255,127,223},
            {204,0,153},
            {204,102,178},
            {153,0,114},
            {153,76,133},
            {127,0,95},
            {127,63,111},
            {76,0,57},
            {76,38,66      },
            {255,0,127},
            {255,127,191},
            {204,0,102},
            {204,102,153},
            {153,0,76},
            {153,76,114},
            {127,0,63},
            {127,63,95},
            {76,0,38},
            {76,38,57      },
            {255,0,63},
            {255,127,159},
            {204,0,51},
            {204,102,207},
            {153,0,38},
            {153,76,95},
            {127,0,31},
            {127,63,79},
            {76,0,19},
            {76,38,47      },

            {51,51,51},
            {91,91,91},
            {132,132,132},
            {173,173,173},
            {214,214,214},
            {255,255,255}
        };

        public static string GetRelativePath(string filespec, string folder)
        {
            // filespec and folder must both be absolute paths, since the Uri constructor cannot
            // build an absolute URI from a relative path.
            Uri pathUri = new Uri(filespec);
            // Folders must end in a slash
            if (!folder.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                // Without the trailing separator, the last folder name is treated as a file, and
                // the relative path is computed from its parent. With folder C:\data and file
                // C:\data\maps\a.dwg, the result would be data\maps\a.dwg instead of maps\a.dwg.
                folder += Path.DirectorySeparatorChar;
            }
            Uri folderUri = new Uri(folder);
            // MakeRelativeUri returns forward slashes and escaped characters, so slashes are
            // turned into the platform separator and escapes such as %20 are decoded back to
            // spaces.
            return Uri.UnescapeDataString(folderUri.MakeRelativeUri(pathUri).ToString().Replace('/', Path.DirectorySeparatorChar));
        }

        public static void SaveGeoRefParams(double[] geoparams, IWin32Window owner)
        {
            // The file is written only when the user confirms the dialog; on cancel nothing
            // happens.
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = GetTranslatedMessage(661, "Save georeference parameters");
            dlg.FileName = "";
            dlg.Filter = GetTranslatedMessage(663, "DGW file") + "|*.dgw";
            dlg.FilterIndex = 1;
            if (dlg.ShowDialog(owner) == DialogResult.OK)
            {
                // geoparams must hold at least five values. The first four are written with 14
                // decimal places, and the fifth uses the default format, one value per line in the
                // order LoadGeoRefParams reads them.
                string[] lines = new string[5];
                // ToString here and double.TryParse in LoadGeoRefParams both use the current
                // culture, so a file round-trips under the same decimal separator.
                lines[0] = geoparams[0].ToString("0.00000000000000");
                lines[1] = geoparams[1].ToString("0.00000000000000");
                lines[2] = geoparams[2].ToString("0.00000000000000");
                lines[3] = geoparams[3].ToString("0.00000000000000");
                lines[4] = geoparams[4].ToString();
                System.IO.File.WriteAllLines(dlg.FileName, lines);
            }
        }

        /// <summary>
        /// The method returns null on cancel, on a file with fewer than five lines, or when any of
        /// the first five lines fails to parse; otherwise it returns all five values.
        /// </summary>
        public static double[] LoadGeoRefParams(IWin32Window owner)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = GetTranslatedMessage(662, "Load georeference parameters");
            dlg.FileName = "";
            dlg.Filter = GetTranslatedMessage(663, "DGW file") + "|*.dgw";
            dlg.FilterIndex = 1;
            double[] retVal = null;
            if (dlg.ShowDialog(owner) == DialogResult.OK)
            {
                retVal = new double[5];
                string[] vals = System.IO.File.ReadAllLines(dlg.FileName);
                // Lines after the fifth are ignored, so a longer file still loads if its first
                // five lines parse.
                if (vals.Length < 5)
                {
                    MessageBox.Show(GetTranslatedMessage(665, "Invalid geoparameter file."), "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
                else
                {
                    double num;
                    for (int i = 0; i < 5; i++)
                    {
                        // A failed parse on any line shows the error box and returns null at once,
                        // discarding values already parsed.
                        if (!(double.TryParse(vals[i], out num)))
                        {
                            MessageBox.Show(GetTranslatedMessage(665, "Invalid geoparameter file."), "CAD-Earth", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                            return null;
                        }
                        else
                        {
                            retVal[i] = num;
                        }
                    }
                    return retVal;
                }
            }
            else return null;
        }

        public static bool IsFileLocked(string fileName)
        {
            // The file counts as locked when it exists but cannot be opened for reading with
            // FileShare.None, which fails if any other handle already has it open.
            FileStream stream = null;

            // A missing file reports false instead of letting Open throw FileNotFoundException,
            // which would otherwise be caught as an IOException and read as locked.
            if (!File.Exists(fileName))
                return false; //nothing to lock

            try
            {
                // Try to open the text file.
                FileInfo fi = new FileInfo(fileName);
                // Only IOException is caught; other failures, such as UnauthorizedAccessException,
                // propagate to the caller.
                stream = fi.Open(FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch (IOException)
            {
                // The finally block still runs before this return, but stream is null here because
                // Open threw, so nothing is closed.
                return true; //file is locked
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }
            return false; // File is free, not locked
        }
    }
}
