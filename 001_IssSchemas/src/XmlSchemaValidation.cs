/*
 * Checks an XML document against two schemas embedded as assembly resources, an invoice schema and
 * the signature schema it relies on, and returns the validation messages as strings. Each static
 * Validate call builds a new instance, so the error list starts empty every time. The constructor
 * loads the schemas, the document is read to its end, and the handler collects each message.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.IO;

namespace Iss.Schemas
{
	public class XmlSchemaValidation
	{
		List<string> _errors;
		XmlSchemaCollection _schemas;

		/// <summary>
		/// This constructor is private, so instances are created only through Validate.
		/// </summary>
		XmlSchemaValidation() 
		{
			_errors = new List<string>();
			_schemas = new XmlSchemaCollection();

			var nfseXsd = new XmlTextReader(this.GetType().Assembly.GetManifestResourceStream("Iss.Schemas.Resources.nfse.xsd"));
			var dsigXsd = new XmlTextReader(this.GetType().Assembly.GetManifestResourceStream("Iss.Schemas.Resources.xmldsig-core-schema20020212.xsd"));
			// The signature schema is added before the invoice schema, because the invoice schema
			// refers to signature types. Keep this order unless that dependency is removed.
			_schemas.Add("http://www.w3.org/2000/09/xmldsig#", dsigXsd);
			_schemas.Add("http://isscuritiba.curitiba.pr.gov.br/iss/nfse.xsd", nfseXsd);
		}

		private string[] ValidateXml(Stream stream)
		{
			var xmlTextReader = new XmlTextReader(stream);
			var xmlValidatingReader = new XmlValidatingReader(xmlTextReader);
			xmlValidatingReader.Schemas.Add(_schemas);
			xmlValidatingReader.ValidationType = ValidationType.Schema;
			xmlValidatingReader.ValidationEventHandler += xmlValidatingReader_ValidationEventHandler;
			// Reading to the end is what runs validation. Messages arrive through the handler, so
			// an empty array means no problems were reported.
			while (xmlValidatingReader.Read()) { }
			return _errors.ToArray();
		}
		
		string[] ValidateXml(string path)
		{
			// The whole file is read into memory before parsing begins.
			return ValidateXml(new MemoryStream(File.ReadAllBytes(path)));
		}
		
		public static string[] Validate(string path)
		{			
			return new XmlSchemaValidation().ValidateXml(path);
		}
		
		public static string[] Validate(Stream stream)
		{
			return new XmlSchemaValidation().ValidateXml(stream);
		}
		
		void xmlValidatingReader_ValidationEventHandler(object sender, ValidationEventArgs e)
		{
			_errors.Add(e.Message);
		}
		
	}
}
