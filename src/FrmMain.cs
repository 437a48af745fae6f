using MetadataExtractor;
using MetadataExtractor.Formats.Exif;

using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System;

namespace GPSPeek
{
    public partial class FrmMain : Form
    {
        private string strFV;

        /// <summary>
        /// Resolved once per process from the working directory, which may differ from
        /// Application.StartupPath used for the log file.
        /// </summary>
        private static readonly string strCurrDir = System.IO.Directory.GetCurrentDirectory();
        private static readonly string strINIFn = Path.Combine(strCurrDir, "GPSPeek.ini");


        private static string strLPN = string.Empty;    // Last Picture Name

        // Operations on the ini file
        const byte  READ    = 0x01,
                    WRITE   = 0x02 ;

        // Path of the log file in the program's startup folder
        readonly string strLogFile = Path.Combine(Application.StartupPath, "GPSPeek.log");

        public FrmMain() => InitializeComponent();

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Get executable version for title bar
            FileVersionInfo fvi = FileVersionInfo.GetVersionInfo (Assembly.GetExecutingAssembly().Location);
            strFV = fvi.FileVersion;

            string strMsg = string.Format ("{0}, by {1}, vers {2}", Application.ProductName, Application.CompanyName, strFV);
            Log ("Program " + strMsg + " started.");

            // Update the title bar text
            Text = strMsg;

            // Must run before lblPicName is set below, since it fills strLPN.
            ProcessINI(READ);  // Read operation

            // Display the last-used image path, if any
            lblPicName.Text = strLPN;
            if (File.Exists(strLPN))
            {
                BtnDispMap.Enabled = true;
                try
                {
                    // Display the image in a PictureBox control
                    pictureBox1.Image = Image.FromFile(lblPicName.Text);
                }
                catch (Exception MyExc)
                {
                    string strMsg2 = "Error loading image: " + MyExc.Message;
                    Log (strMsg2);
                    // The caption E001 distinguishes this startup failure from E002 when choosing
                    // a picture and E003 when opening the map.
                    _ = MessageBox.Show(MyExc.Message, "E001", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Disable the Display Map button if an error occurs
                    BtnDispMap.Enabled = false;
                }
                pictureBox1.SizeMode = PictureBoxSizeMode.Zoom; // Fit the image to the PictureBox
            }
            else
            {
                BtnDispMap.Enabled = false;
            }
        }   // FrmMain_Load

        /// <summary>
        /// Process the INI file - read or write the last picture name.
        /// </summary>
        /// <param name="Which"></param>
        public static void ProcessINI (byte Which)
        {
            if (Which == READ)
            {
                if (File.Exists (strINIFn))
                {
                    // Read the file
                    string[] strAllLines = File.ReadAllLines (strINIFn);
                    foreach (string strAnyLine in strAllLines)
                    {
                        if (strAnyLine.StartsWith ("LastPicture="))
                        {
                            // Assume length (i.e. what's to the right of "Last..")
                            strLPN = strAnyLine.Substring (12, strAnyLine.Length - 12);
                        }   // A "LastPicture=" line
                    }   // For each string
                }   // File exists
                else
                {
                    // File doesn't exist
                    strLPN = "(no picture name chosen)";
                }   // File does not exist
            }   // Read operation

            if (Which == WRITE)
            {
                // Write operation for Last Picture Name
                string[] strArr = new string[] {
                    "LastPicture=" + strLPN,
                };
                File.WriteAllLines (strINIFn, strArr);
            }   // Write operation
        }   // ProcessINI

        private void BtnChoose_Click(object sender, EventArgs e)
        {
            // Create a new instance of OpenFileDialog
            OpenFileDialog openFileDialog = new OpenFileDialog()
            {
                // Set filter options and filter index
                Filter = "Image Files (*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.tif)|*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.tif",
                Title = "Select an Image File"  // Set the title for the dialog
            };

            // Call the ShowDialog method to open the dialog box
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Get the selected file name
                lblPicName.Text = openFileDialog.FileName;
            }
            openFileDialog.Dispose();

            // Check if the selected file exists and is an image file
            if (File.Exists (lblPicName.Text))
            {
                // strLPN changes only when the label names an existing file; a cancelled dialog
                // keeps the previous label text, which is checked again here.
                strLPN = lblPicName.Text;
                BtnDispMap.Enabled = true;
                try
                {
                    // Display the image in a PictureBox control
                    Image imgPrev = pictureBox1.Image;
                    pictureBox1.Image = Image.FromFile (lblPicName.Text);
                    imgPrev?.Dispose();
                }
                catch (Exception MyExc)
                {
                    // Display error message if image cannot be loaded
                    string strMsg = "Error loading image: " + MyExc.Message;
                    Log (strMsg);
                    _ = MessageBox.Show (MyExc.Message, "E002", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Disable the Display Map button if an error occurs
                    BtnDispMap.Enabled = false;
                }   // Catch clause
                pictureBox1.SizeMode = PictureBoxSizeMode.Zoom; // Fit the image to the PictureBox
            }
            else
            {
                BtnDispMap.Enabled = false;
            }
        }   // BtnChoose_Click

        private void BtnDispMap_Click(object sender, EventArgs e)
        {
            // Image.FromFile keeps the file open until the image is disposed; the finally block
            // below releases it on every path, including the early return.
            Image image = Image.FromFile (strLPN);

            try
            {
                // Extract GPS info from the metadata
                (string Latitude, string Longitude) = GetGPSInfo (strLPN);

                // GetGPSInfo returns empty strings, never null, when the GPS directory or either
                // tag is absent.
                if (string.IsNullOrEmpty (Latitude) || string.IsNullOrEmpty (Longitude))
                {
                    _ = MessageBox.Show ("No GPS information found in the picture's metadata.",
                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Create the Google Maps URL
                string strMapUrl = $"https://www.google.com/maps?q={Latitude},{Longitude}";

                // Open the Google Maps URL in the default web browser
                try
                {
                    // UseShellExecute lets the shell hand the URL to the default browser instead
                    // of treating it as an executable.
                    Process.Start (new ProcessStartInfo
                    {
                        FileName = strMapUrl,
                        UseShellExecute = true
                    });
                }
                catch(Exception exc)
                {
                    string strMsg = "Error opening Google Maps: " + exc.Message;
                    Log (strMsg);
                    _ = MessageBox.Show (exc.Message, "E003", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                image?.Dispose();
            }
        }   // BtnDispMap_Click

        private static (string, string) GetGPSInfo (string strMyPicPath)
        {
            // Read metadata from the image file
            var directories = ImageMetadataReader.ReadMetadata (strMyPicPath);

            // Find the GPS directory containing latitude and longitude
            var gpsDirectory = directories
                .OfType<GpsDirectory>()
                .FirstOrDefault();

            // Only the first GPS directory is consulted; both tags must be present, otherwise
            // empty strings are returned.
            if (gpsDirectory != null &&
                gpsDirectory.ContainsTag (GpsDirectory.TagLatitude) &&
                gpsDirectory.ContainsTag (GpsDirectory.TagLongitude))
            {
                // Extract GPS latitude and longitude descriptions
                string lat = gpsDirectory.GetDescription (GpsDirectory.TagLatitude) ?? "";
                // A missing description becomes an empty string so the caller's empty check also
                // covers it.
                string lon = gpsDirectory.GetDescription (GpsDirectory.TagLongitude) ?? "";

                return (lat, lon);
            }

            // Return empty strings if no GPS data found
            return (string.Empty, string.Empty);
        }   // GetGPSInfo

        private void Log (string strMsg)
        {
            try
            {
                // Each message opens, appends and closes the file, so lines are flushed even if
                // the program ends abruptly.
                using (StreamWriter sw = new StreamWriter (strLogFile, append: true))
                {
                    // Local time with a sortable date-first format, e.g. 2000-01-31 14:05:09.
                    string strTimeStamp = DateTime.Now.ToString ("yyyy-MM-dd HH:mm:ss");
                    sw.WriteLine ($"{strTimeStamp}: {strMsg}");
                }
            }
            catch (Exception LogExc)
            {
                // Handle any errors while logging
                _ = MessageBox.Show (LogExc.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }   // Log

        private void BtnQuit_Click(object sender, EventArgs e)
        {
            // Capture last picture name chosen
            strLPN = lblPicName.Text;

            // The file is overwritten with the single LastPicture line, so any other lines it
            // held are lost.
            ProcessINI(WRITE);  // Write operation

            Close();
        }   // BtnQuit_Click
    }   // class FrmMain
}   // namespace GPSPeek
