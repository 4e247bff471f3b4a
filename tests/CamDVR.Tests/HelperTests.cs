using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using CamDVR.Cameras;
using CamDVR.Extensions;
using CamDVR.Tools;
using CameraList;
using LordaVo.IO;
using LordaVo.Tools;
using Persistence;
using Xunit;

namespace CamDVR.Tests
{
    public class HelperTests
    {
        [Fact]
        public void DataEncryptionRoundTripsAndFailsWithAWrongPassword()
        {
            string secret = DataEncryption.EncryptString("Kamera 1: admin/geheim", "passwort");

            Assert.NotEqual("Kamera 1: admin/geheim", secret);
            Assert.Equal("Kamera 1: admin/geheim", DataEncryption.DecryptString(secret, "passwort"));
            Assert.ThrowsAny<CryptographicException>(() => DataEncryption.DecryptString(secret, "falsch"));
        }

        [Fact]
        public void MyRandomDrawsEveryValueOfItsRangeAndNoneOutside()
        {
            List<int> ints = Enumerable.Range(0, 300).Select(i => MyRandom.iRandom(3, 5)).ToList();
            List<long> longs = Enumerable.Range(0, 300).Select(i => MyRandom.lRandom(-1, 1)).ToList();
            List<float> floats = Enumerable.Range(0, 300).Select(i => MyRandom.fRandom(1, 2)).ToList();

            Assert.Equal(new[] { 3, 4, 5 }, ints.Distinct().OrderBy(i => i));
            Assert.Equal(new long[] { -1, 0, 1 }, longs.Distinct().OrderBy(i => i));
            Assert.All(floats, f => Assert.InRange(f, 1f, 2f));
            Assert.True(floats.Distinct().Count() > 1);
        }

        [Fact]
        public void PathHelperPutsFilesInTheUserPathOrInTheProgramFolder()
        {
            string user = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "CamDVR_RC");
            try
            {
                PathHelper.CreateUserPath();
                Assert.True(Directory.Exists(user));
                Assert.Equal(Path.Combine(user, "SlotSets.xml"), PathHelper.MakeFilename("SlotSets.xml"));

                PathHelper.UseUserPath = false;
                Assert.Equal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "a.xml"), PathHelper.MakeFilename("a.xml"));
                Assert.Equal(Path.Combine(user, "a.xml"), PathHelper.MakeFilenameUserPathErzwingen("a.xml"));
            }
            finally
            {
                PathHelper.UseUserPath = true;
            }
        }

        [Fact]
        public void ExtensionMethodsParseTextWithinRangesAndFindBytes()
        {
            Assert.Equal(new System.Drawing.Size(640, 480), new System.Drawing.Size(1, 1).ParseSize(new System.Drawing.Size(640, 480).ToSizeString()));
            Assert.Equal(new System.Drawing.Size(1, 1), new System.Drawing.Size(1, 1).ParseSize("gross"));

            Assert.Equal(25, "25 fps".ToInt(-1, false));
            Assert.Equal(-1, "25 fps".ToInt(-1, true));
            Assert.Equal(100, "100".ToInt(-1, true, 1, 100));
            Assert.Equal(-1, "150".ToInt(-1, true, 1, 100));
            Assert.Equal(2.5f, "2,5".ToFloat(0, true));
            Assert.Equal(0f, "2.5".ToFloat(0, true, 0, 2));
            Assert.True("-7".IsInteger());
            Assert.False("7a".IsFloat());

            byte[] data = { 1, 2, 3, 1, 2 };
            Assert.Equal(1L, data.IndexOf(new byte[] { 2 }));
            Assert.Equal(-1L, data.IndexOf(new byte[] { 2, 1 }));
            Assert.Equal(new long[] { 0, 3 }, data.IndexesOf(new byte[] { 1, 2 }));
        }

        [Fact]
        public void MiscFindsTreeNodesComputesGgTAndLoadsNoUnknownResource()
        {
            TreeView tree = new TreeView();
            tree.Nodes.Add("Cams").Nodes.Add("Cam 1");
            tree.Nodes.Add("Slots").Nodes.Add("Slot 1").Nodes.Add("Cam 2");

            Assert.Equal("Slot 1", Misc.FindNode("Cam 2", tree).Parent.Text);
            Assert.Null(Misc.FindNode("Cam 3", tree));
            Assert.Equal(5, Misc.GetAllNodes(tree).Count);

            Assert.Equal(6, Misc.ggT(12, 18));
            Assert.Equal(6, Misc.ggT_recursiv(18, 12));
            Assert.Equal(1, Misc.ggT(7, 9));

            Assert.Null(Misc.BitmapFromEingebetteteResource("#14436"));
        }

        [Fact]
        public void CameraCollectionCountsAddsRemovesAndDisposesOnClear()
        {
            CameraCollection cams = new CameraCollection();
            Camera_Base a = new Camera_Base(), b = new Camera_Base();
            cams.Add(a);
            cams.Add(b);
            cams.Remove(a);

            Assert.Equal(1, cams.GetCount());
            Assert.Same(b, cams[0]);
            Assert.Null(cams[1]);

            cams.Clear();
            Assert.Equal(0, cams.GetCount());
            Assert.False(b.IsSet);
        }

        [Fact]
        public void SettingsStoreRoundTripsItsThreeSwitchesThroughMyXML()
        {
            MyXML xml = new MyXML("Test", "1.0");
            SettingsStore.SaveEnabled = false;
            SettingsStore.SaveXml(xml);
            SettingsStore.SaveEnabled = true;
            SettingsStore.ReportErrors = false;

            SettingsStore.LoadXml(xml.GiveNode("SettingsStore"));

            Assert.False(SettingsStore.SaveEnabled);
            Assert.True(SettingsStore.LoadEnabled);
            Assert.True(SettingsStore.ReportErrors);
            SettingsStore.SaveEnabled = true;
        }

        [Fact]
        public void TTimeEndsOnceAfterItsTimeAndTimesOutWhenForced()
        {
            TTime t = new TTime();
            Assert.False(t.TimeEndMSEC(20));
            System.Threading.Thread.Sleep(40);
            Assert.True(t.TimeEndMSEC(20));
            Assert.False(t.TimeEndMSEC(20));

            TTime now = TTime.Now;
            Assert.False(now.TimeOutSEC(10));
            now.ForceTimeOut();
            Assert.True(now.TimeOutSEC(10));
        }
    }
}
