/*
 * Tests schema validation of Nfse documents built from one string template. A signed document with
 * valid fields passes. A document with Numero "abc" and Cnpj "123" is expected to give two
 * messages, the first naming Numero and the second Cnpj. Truncated input throws XmlException. The
 * form's analyse handler is expected to put one message on each line, and it is driven through
 * private members by reflection.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Iss.Schemas;
using SchemaValidation;
using Xunit;

public class ValidationTests
{
    /// <summary>
    /// The signature is inserted as-is after ValorServicos, so the default empty string gives an
    /// unsigned document.
    /// </summary>
    static string Nfse(string numero, string cnpj, string signature = "") =>
        "<Nfse xmlns=\"http://isscuritiba.curitiba.pr.gov.br/iss/nfse.xsd\"><Numero>" + numero +
        "</Numero><DataEmissao>2026-12-14T10:00:00</DataEmissao><Cnpj>" + cnpj +
        "</Cnpj><ValorServicos>150.75</ValorServicos>" + signature + "</Nfse>";

    /// <summary>
    /// Writes the invalid two-field document to a new temp file and returns its path.
    /// </summary>
    static string InvalidFile()
    {
        var path = Path.GetTempFileName();
        File.WriteAllText(path, Nfse("abc", "123"));
        return path;
    }

    [Fact]
    public void SignedNfseIsValid()
    {
        var signature = "<Signature Id=\"s1\" xmlns=\"http://www.w3.org/2000/09/xmldsig#\"><SignedInfo>" +
            "<CanonicalizationMethod Algorithm=\"http://www.w3.org/TR/2001/REC-xml-c14n-20010315\" />" +
            "<Reference URI=\"\"><DigestValue>AAEC</DigestValue></Reference></SignedInfo>" +
            "<SignatureValue>AAECAw==</SignatureValue><KeyInfo><X509Data /></KeyInfo></Signature>";
        var xml = new MemoryStream(Encoding.UTF8.GetBytes(Nfse("42", "12345678000195", signature)));
        Assert.Empty(XmlSchemaValidation.Validate(xml));
    }

    [Fact]
    public void InvalidFieldsGiveOneMessageEach()
    {
        // This overload takes a file path instead of a stream.
        var messages = XmlSchemaValidation.Validate(InvalidFile());
        Assert.Equal(2, messages.Length);
        Assert.Contains("Numero", messages[0]);
        Assert.Contains("Cnpj", messages[1]);
    }

    [Fact]
    public void MalformedXmlThrows()
    {
        // Keeps only the first 60 characters, so the root element never closes and parsing throws.
        var xml = new MemoryStream(Encoding.UTF8.GetBytes(Nfse("42", "12345678000195").Substring(0, 60)));
        Assert.Throws<XmlException>(() => XmlSchemaValidation.Validate(xml));
    }

    [Fact]
    public void AnalisarListsTheMessages()
    {
        using (var form = new frmValidacaoXml())
        {
            // Fetches a private instance field by name, so this test breaks if the form's field
            // names change.
            T Field<T>(string name) => (T)typeof(frmValidacaoXml).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            Field<TextBox>("textBoxArquivo").Text = InvalidFile();
            typeof(frmValidacaoXml).GetMethod("buttonAnalisar_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { null, EventArgs.Empty });
            // One line per message from the invalid file.
            Assert.Equal(2, Field<TextBox>("textBoxMensagens").Lines.Length);
        }
    }
}
