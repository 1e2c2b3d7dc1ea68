/*
 * Checks the text XmlDokument produces for nested elements: the UTF-8 XML declaration first, then
 * each element on its own CRLF line, indented by one tab per nesting level. Chained AddElement
 * calls nest each new element inside the one returned before it.
 */
using System;

using NUnit.Framework;
namespace PelroTro.Html
{
    [TestFixture]
    public class XmlDokumentTests
    {
        protected XmlDokument XmlDokumentTest;
        protected XmlDokument XmlDokument;
        protected string Output;
        protected string SollOutput;
        /// <summary>
        /// Runs before every test, so each test starts from a new empty document with the bare
        /// declaration as its expected text.
        /// </summary>
        [SetUp]
        public void Init()
        {
            XmlDokumentTest = new XmlDokument();
            SollOutput= "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
        }
        [Test]
        public void Init_True()
        {
            Assert.AreEqual(SollOutput, XmlDokumentTest.ToString());

        }
        [Test]
        public void Init_Basis()
        {
            XmlDokumentTest.AddElement("basis", "");
            // An element with neither text nor children is expected in self-closing form.
            SollOutput += "\r\n<basis/>";
            Assert.AreEqual(SollOutput, XmlDokumentTest.ToString());
        }
        [Test]
        public void Init_Basis2()
        {
            XmlDokumentTest.AddElement("basis", "").AddElement("basis2", "");
            Output = XmlDokumentTest.ToString();
            SollOutput += "\r\n<basis>\r\n\t<basis2/>\r\n</basis>";
            Assert.AreEqual(SollOutput,Output);
        }
        [Test]
        public void Init_Basis2hallo()
        {
            XmlDokumentTest.AddElement("basis", "").AddElement("basis2", "hallo");
            Output = XmlDokumentTest.ToString();
            // With text but no children, the element stays on one line together with its closing
            // tag.
            SollOutput += "\r\n<basis>\r\n\t<basis2>hallo</basis2>\r\n</basis>";
            Assert.AreEqual(SollOutput, Output);
        }
        [Test]
        public void Init_Basis3()
        {
            XmlDokumentTest.AddElement("basis", "").AddElement("basis2", "").AddElement("basis3","");
            Output = XmlDokumentTest.ToString();
            // Traced: basis at depth 0 gets no tab, basis2 at depth 1 gets one tab and basis3 at
            // depth 2 gets two tabs, and each closing tag matches its opening indent.
            SollOutput += "\r\n<basis>\r\n\t<basis2>\r\n\t\t<basis3/>\r\n\t</basis2>\r\n</basis>";
            Assert.AreEqual(SollOutput, Output);
        }
        [Test]
        public void Init_Basis3allo()
        {
            XmlDokumentTest.AddElement("basis", "").AddElement("basis2", "").AddElement("basis3", "allo");
            Output = XmlDokumentTest.ToString();
            SollOutput += "\r\n<basis>\r\n\t<basis2>\r\n\t\t<basis3>allo</basis3>\r\n\t</basis2>\r\n</basis>";
            Assert.AreEqual(SollOutput, Output);
        }
        [Test]
        public void Init_Basis3allo2()
        {
            XmlDokumentTest.AddElement("basis", "basis").AddElement("basis2", "").AddElement("basis3", "allo");
            Output = XmlDokumentTest.ToString();
            // Text on an element that also has children follows its opening tag directly, before
            // the line break for the first child.
            SollOutput += "\r\n<basis>basis\r\n\t<basis2>\r\n\t\t<basis3>allo</basis3>\r\n\t</basis2>\r\n</basis>";
            Assert.AreEqual(SollOutput, Output);
        }
        [Test]
        public void Init_Basis3allo3()
        {
            XmlDokumentTest.AddElement("basis", "basis").AddElement("basis2", "Hallo Basis2").AddElement("basis3", "allo");
            Output = XmlDokumentTest.ToString();
            SollOutput += "\r\n<basis>basis\r\n\t<basis2>Hallo Basis2\r\n\t\t<basis3>allo</basis3>\r\n\t</basis2>\r\n</basis>";
            Assert.AreEqual(SollOutput, Output);
        }

        [Test]
        public void StringTest()
        {
            // Exercises only string.Replace, not XmlDokument: removing G from abGc leaves abc.
            string gc = "abGc";
            string b = gc.ToString().Replace("G", "");
            Assert.That(b,Is.EqualTo("abc"));
        }
    }
}
