/*
 * Checks the main form through its named controls and through one private method reached by
 * reflection. Each test writes or deletes GPSPeek.ini in the working folder before Start shows a
 * form, so Load reads that file. Dispose then removes the file after every test.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GPSPeek.Tests
{
    // One class, so the tests run one at a time: FrmMain fixes GPSPeek.ini in the working
    // folder once per process and keeps the last picture name in a static field.
    public class FrmMainTests : IDisposable
    {
        static readonly string strINIFn = Path.Combine(Directory.GetCurrentDirectory(), "GPSPeek.ini");
        static readonly string strGPSPic = Path.GetFullPath("gps.jpg");
        static readonly string strNoGPSPic = Path.GetFullPath("nogps.jpg");

        public void Dispose() => File.Delete(strINIFn);

        static FrmMain Start()
        {
            FrmMain frm = new FrmMain();
            frm.Show();     // raises Load
            return frm;
        }

        [Theory]
        [InlineData("gps.jpg", true)]
        [InlineData("missing.jpg", false)]
        public void StartShowsTheLastPictureInTheIni(string strPic, bool bEnabled)
        {
            string strPath = Path.GetFullPath(strPic);
            // The label must show the stored path exactly; a missing picture is still shown by
            // name but leaves the map button disabled.
            File.WriteAllLines(strINIFn, new[] { "[GPSPeek]", "LastPicture=" + strPath });
            using (FrmMain frm = Start())
            {
                Assert.Equal(strPath, frm.Controls["lblPicName"].Text);
                Assert.Equal(bEnabled, frm.Controls["BtnDispMap"].Enabled);
            }
        }

        [Fact]
        public void StartWithoutIniChoosesNoPicture()
        {
            File.Delete(strINIFn);
            using (FrmMain frm = Start())
            {
                Assert.Equal("(no picture name chosen)", frm.Controls["lblPicName"].Text);
                Assert.False(frm.Controls["BtnDispMap"].Enabled);
            }
        }

        [Fact]
        public void GetGPSInfoReadsLatitudeAndLongitude()
        {
            // Found by name as a private static method and invoked with no target; the result is
            // unboxed to a pair of strings.
            MethodInfo GetGPSInfo = typeof(FrmMain).GetMethod("GetGPSInfo", BindingFlags.NonPublic | BindingFlags.Static);

            Assert.Equal(("48° 51' 30.24\"", "2° 17' 40.2\""), ((string, string))GetGPSInfo.Invoke(null, new object[] { strGPSPic }));
            // A picture without GPS data yields two empty strings.
            Assert.Equal((string.Empty, string.Empty), ((string, string))GetGPSInfo.Invoke(null, new object[] { strNoGPSPic }));
        }

        [Fact]
        public void QuitWritesTheLabelsPathToTheIni()
        {
            File.Delete(strINIFn);
            using (FrmMain frm = Start())
            {
                // Quit saves the label's text, not a file picked through a dialog.
                frm.Controls["lblPicName"].Text = strNoGPSPic;
                ((Button)frm.Controls["BtnQuit"]).PerformClick();
            }
            // The whole file must be this one line, with no section header.
            Assert.Equal(new[] { "LastPicture=" + strNoGPSPic }, File.ReadAllLines(strINIFn));
        }
    }
}
