/*
 * Holds the fixture state shared by the partial test class. Three fixed test file paths are set
 * once in the constructor. A two-name array, plain file first and archive second, is rebuilt by
 * Init before each test.
 */
using System;
using NUnit.Framework;    //Verweis->Hinzufügen->NUnit-Bibliothek!

using MelreRa;

namespace Tests_StreamProvider_FileNames_2
{
    [TestFixture()]
    public partial class ZipFileWithFiveGZippedXmlPlusOneXml
    {
        private StreamProvider StreamProvider;
        /// <summary>
        /// Rebuilt by Init for every test, so a test that overwrites an entry does not affect later
        /// tests.
        /// </summary>
        private String[] FileNames;

        private String TestFileName_OneFile;
        private String TestFileName_ZipFile1;
        private String TestFileName_ZipFile2;
        
        
        public ZipFileWithFiveGZippedXmlPlusOneXml()
        {
            TestFileName_OneFile  = @"D:\Dokumentation\SYBEVAN NAS Basistool\UnitTests\SYBEVAN NAS Basis Libs\Test.xml";
            TestFileName_ZipFile1 = @"D:\Dokumentation\SYBEVAN NAS Basistool\UnitTests\SYBEVAN NAS Basis Libs\Test1-5_gz.zip";
            TestFileName_ZipFile2 = @"D:\Dokumentation\SYBEVAN NAS Basistool\UnitTests\SYBEVAN NAS Basis Libs\Test1-5_gz_Password.zip";
        }
        
        #region SetUp  , Down

        [SetUp()]
        public  void Init()
        {
            FileNames = new String[2];
            FileNames[0] = TestFileName_OneFile;
            FileNames[1] = TestFileName_ZipFile1;
        }

        [TearDown()]
        public  void Down()
        {
        }

        #endregion

        [Test()]
        public void T000_Init_Test()
        {
            Init();

            // Checks that Init places the plain file at index 0.
            Assert.AreEqual(TestFileName_OneFile, FileNames[0]);
        }
    }
}
