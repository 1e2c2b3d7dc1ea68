/*
 * Checks that each font property of CSS_Schriftformat, set alone on an otherwise empty instance,
 * renders through ToString as one declaration with a leading space and a trailing semicolon. No
 * [SetUp] runs here, so every test first calls InitBlank or InitCourier to build a fresh instance.
 */
using NUnit.Framework;
namespace PelroTro.Html
{
    [TestFixture]
    public class CSS_SchriftformatTests
    {
        protected CSS_Schriftformat CSS_SchriftformatTest;
        protected string Output;
        protected string SollOutput;

        /// <summary>
        /// Has no [SetUp] attribute, so it runs only when a test calls it; the empty expectation
        /// matches a formatter with nothing set.
        /// </summary>
        public void InitBlank()
        {
            CSS_SchriftformatTest = new CSS_Schriftformat();
            SollOutput = "";
        }
        /// <summary>
        /// The string argument becomes the font-family value, which is expected as "
        /// font-family:Courier;".
        /// </summary>
        public void InitCourier()
        {
            CSS_SchriftformatTest = new CSS_Schriftformat("Courier");
            SollOutput = "<>";
        }
        /// <summary>
        /// A fresh instance with no property set is expected to render as an empty string.
        /// </summary>
        [Test]
        public void Init_True()
        {
            InitBlank();
            Assert.That(CSS_SchriftformatTest.ToString(),Is.EqualTo(SollOutput));
        }
        [Test]
        public void Init_Schriftart()
        {
            InitCourier();
            Assert.That(CSS_SchriftformatTest.ToString(),Is.EqualTo(" font-family:Courier;"));
        }
        [Test]
        public void Init_Schriftstil()
        {
            InitBlank();
            CSS_SchriftformatTest.Schriftstil = CSS_Schriftstil.italic;
            Assert.That(CSS_SchriftformatTest.ToString(), Is.EqualTo(" font-style:italic;"));
        }
        [Test]
        public void Init_Schriftvariante()
        {
            InitBlank();
            CSS_SchriftformatTest.Schriftvariante = CSS_Schriftvariante.normal;
            Assert.That(CSS_SchriftformatTest.ToString(), Is.EqualTo(" font-variant:normal;"));
        }
        [Test]
        public void Init_Schriftgewicht()
        {
            InitBlank();
            // The expected text shows the enum name G600 rendered as the bare weight 600.
            CSS_SchriftformatTest.Schriftgewicht = CSS_Schriftgewicht.G600;
            Assert.That(CSS_SchriftformatTest.ToString(), Is.EqualTo(" font-weight:600;"));
        }
        [Test]
        public void Init_Schriftlaufweite()
        {
            InitBlank();
            CSS_SchriftformatTest.Schriftlaufweite = CSS_Schriftlaufweite.narrower;
            Assert.That(CSS_SchriftformatTest.ToString(), Is.EqualTo(" font-stretch:narrower;"));
        }
        [Test]
        public void Init_Wortabstand()
        {
            InitBlank();
            // The number string and the unit are expected to render joined with no space, so 12
            // and pc give 12pc.
            CSS_SchriftformatTest.Wortabstand = new CSS_Maßangaben("12", MaßeinheitAbsolut.pc);
            Assert.That(CSS_SchriftformatTest.ToString(), Is.EqualTo(" word-spacing:12pc;"));
        }
        [Test]
        public void Init_Zeichenabstand()
        {
            InitBlank();
            CSS_SchriftformatTest.Zeichenabstand = new CSS_Maßangaben("13", MaßeinheitAbsolut.mm);
            Assert.That(CSS_SchriftformatTest.ToString(), Is.EqualTo(" letter-spacing:13mm;"));
        }
        [Test]
        public void Init_Textdekoration()
        {
            InitBlank();
            // line_through is expected as line-through, so underscores in enum names turn into
            // hyphens in the output.
            CSS_SchriftformatTest.Textdekoration = CSS_Textdekoration.line_through;
            Assert.That(CSS_SchriftformatTest.ToString(), Is.EqualTo(" text-decoration:line-through;"));
        }
        [Test]
        public void Init_TextTransformation()
        {
            InitBlank();
            CSS_SchriftformatTest.TextTransformation = CSS_TextTransformation.capitalize;
            Assert.That(CSS_SchriftformatTest.ToString(), Is.EqualTo(" text-transform:capitalize;"));
        }
        [Test]
        public void Init_SchriftFarbe()
        {
            InitBlank();
            // Schriftfarbe takes a plain string that is expected unchanged after color:.
            CSS_SchriftformatTest.Schriftfarbe = "red";
            Assert.That(CSS_SchriftformatTest.ToString(), Is.EqualTo(" color:red;"));
        }
    }
}
