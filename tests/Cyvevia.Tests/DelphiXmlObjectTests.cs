/*
 * Maps objects with public properties and owned children to XML and back. Each test class has a
 * nested Meta that stores its type handle and creates an instance for a given owner. The tests
 * register these Meta objects before converting. A child joins its parent by being constructed
 * with that parent as owner, which is how the invoice gets its two lines, and reading the Xml text
 * back recreates them.
 */
using System.ComponentModel;
using Borland.Delphi;
using Borland.Vcl;
using XmlObject;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>The Delphi part's XML object mapping: published properties and registered child classes to XML and back.</summary>
    public class DelphiXmlObjectTests
    {
        public class TXmlInvoice : TXmlObject
        {
            public class Meta : cx
            {
                /// <summary>
                /// The type handle ties this Meta to TXmlInvoice, and the override below creates a
                /// TXmlInvoice for the given owner.
                /// </summary>
                public Meta() { FInstanceTypeHandle = typeof(TXmlInvoice).TypeHandle; }
                public override object __n44d8890f883820620ec58307(TXmlObject AOwner) => new TXmlInvoice(AOwner);
            }
            public TXmlInvoice(TXmlObject AOwner) : base(AOwner) { }
            public int Number { get; set; }
            /// <summary>
            /// Customer starts as an empty string rather than null.
            /// </summary>
            public string Customer { get; set; } = "";
            public bool Paid { get; set; }
        }

        public class TXmlLine : TXmlObject
        {
            public class Meta : cx
            {
                public Meta() { FInstanceTypeHandle = typeof(TXmlLine).TypeHandle; }
                public override object __n44d8890f883820620ec58307(TXmlObject AOwner) => new TXmlLine(AOwner);
            }
            public TXmlLine(TXmlObject AOwner) : base(AOwner) { }
            public double Amount { get; set; }
        }

        public class TXmlMark : TXmlObject
        {
            public class Meta : cx
            {
                public Meta() { FInstanceTypeHandle = typeof(TXmlMark).TypeHandle; }
                public override object __n44d8890f883820620ec58307(TXmlObject AOwner) => new TXmlMark(AOwner);
            }
            public TXmlMark(TXmlObject AOwner) : base(AOwner) { }
            /// <summary>
            /// A char property, used to check that a single character round-trips.
            /// </summary>
            public char Sign { get; set; }
        }

        [Fact]
        public void XmlObject_ReadsBackACharPropertyAsWritten()
        {
            // Only TXmlMark is registered for this test.
            XmlObject.Units.XmlObject.RegisterXmlClasses(new TXmlMark.Meta());
            var mark = new TXmlMark(null) { Sign = 'K' };
            var copy = new TXmlMark(null);
            // Assigning Xml reads the text into the existing object.
            copy.Xml = mark.Xml;
            Assert.Equal('K', copy.Sign);
        }

        [Fact]
        public void XmlObject_WritesPropertiesAndChildrenAndReadsThemBack()
        {
            XmlObject.Units.XmlObject.RegisterXmlClasses(new TXmlInvoice.Meta(), new TXmlLine.Meta());
            var invoice = new TXmlInvoice(null) { Number = 42, Customer = "Ås & Co <AS>", Paid = true };
            // Constructing a line with the invoice as owner adds it as a child; no variable is
            // needed.
            new TXmlLine(invoice) { Amount = 12.5 };
            new TXmlLine(invoice) { Amount = 3 };
            // Content is text held by the invoice itself, apart from its properties.
            invoice.Content = "første linje";

            string xml = invoice.Xml;
            Assert.Contains("<Invoice", xml);
            // The ampersand in the customer name is escaped as &amp; in the output.
            Assert.Contains("&amp;", xml);

            var copy = new TXmlInvoice(null);
            // Reading back restores the escaped characters, the Content text and both lines.
            copy.Xml = xml;
            Assert.Equal(42, copy.Number);
            Assert.Equal("Ås & Co <AS>", copy.Customer);
            Assert.True(copy.Paid);
            Assert.Equal("første linje", copy.Content);
            // The two children come back in their original order as TXmlLine objects, reached by
            // index.
            Assert.Equal(2, copy.Count);
            Assert.Equal(12.5, ((TXmlLine)copy[0]).Amount);
            Assert.Equal(3.0, ((TXmlLine)copy[1]).Amount);
        }
    }
}
