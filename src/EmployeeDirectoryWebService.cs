/*
 * Answers employee directory queries as SOAP web methods by reading fixed XML files from disk.
 * Each of the four methods parses an employee or employee-list file into a new XmlDocument, which
 * it passes back through its out parameter. It then parses a shared status file into a second
 * XmlDocument, which it returns as the result. Calls share no state, and every request reads the
 * files again.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.IO;
using System.Xml;

/// <summary>
/// The binding name and namespace set the SOAP binding that the generated service description
/// declares.
/// </summary>
[WebServiceBinding(Name = "EmployeeDirectoryWebServiceSoap", Namespace = "http://risk.directory.example")]
public class EmployeeDirectoryWebService : System.Web.Services.WebService {

	/// <summary>
	/// With literal use and wrapped style, the request parameters sit inside an element named after
	/// the method in this namespace. The response carries the return value and the out parameter
	/// together.
	/// </summary>
	[SoapDocumentMethod("http://risk.directory.example/GetEmployee", RequestNamespace = "http://risk.directory.example", ResponseNamespace = "http://risk.directory.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
	[WebMethod]
	public XmlNode GetEmployee(Int32 employeeID, out XmlNode document) {
		StreamReader reader = null;
		
		// Only IDs 10001 and 2 select a source file.
		if (employeeID == 10001)
			reader = new StreamReader("c:\\Projects\\DirectoryGroup\\DirWS\\UserWS\\XML\\employee.xml");
		else if (employeeID == 2)
			reader = new StreamReader("c:\\Projects\\DirectoryGroup\\DirWS\\UserWS\\XML\\employee2.xml");
		document = new XmlDocument();
		// Setting InnerXml parses the whole file text into the document. Text that is not
		// well-formed XML throws XmlException.
		document.InnerXml = reader.ReadToEnd();
		reader.Close();

		// The same reader variable is reused for the status file once the first reader is closed.
		reader = new StreamReader("c:\\Projects\\DirectoryGroup\\DirWS\\UserWS\\XML\\statusOK.xml");
		XmlDocument statusDocument = new XmlDocument();
		statusDocument.InnerXml = reader.ReadToEnd();
		reader.Close();
		
		// The status document becomes the SOAP result, and the employee data travels in the out
		// parameter.
		return statusDocument;
	}

	[SoapDocumentMethod("http://risk.directory.example/GetEmployeeByAuthname", RequestNamespace = "http://risk.directory.example", ResponseNamespace = "http://risk.directory.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
	[WebMethod]
	public XmlNode GetEmployeeByAuthname(String authname, out XmlNode document) {
		StreamReader reader = new StreamReader("c:\\Projects\\DirectoryGroup\\DirWS\\UserWS\\XML\\employee.xml");
		document = new XmlDocument();
		document.InnerXml = reader.ReadToEnd();
		reader.Close();

		reader = new StreamReader("c:\\Projects\\DirectoryGroup\\DirWS\\UserWS\\XML\\statusOK.xml");
		XmlDocument statusDocument = new XmlDocument();
		statusDocument.InnerXml = reader.ReadToEnd();
		reader.Close();

		return statusDocument;
	}

	[SoapDocumentMethod("http://risk.directory.example/GetEmployeeByCode", RequestNamespace = "http://risk.directory.example", ResponseNamespace = "http://risk.directory.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
	[WebMethod]
	public XmlNode GetEmployeeByCode(String code, out XmlNode document) {
		StreamReader reader = new StreamReader("c:\\Projects\\DirectoryGroup\\DirWS\\UserWS\\XML\\employee.xml");
		document = new XmlDocument();
		document.InnerXml = reader.ReadToEnd();
		reader.Close();

		reader = new StreamReader("c:\\Projects\\DirectoryGroup\\DirWS\\UserWS\\XML\\statusOK.xml");
		XmlDocument statusDocument = new XmlDocument();
		statusDocument.InnerXml = reader.ReadToEnd();
		reader.Close();

		return statusDocument;
	}

	[SoapDocumentMethod("http://risk.directory.example/FindEmployee", RequestNamespace = "http://risk.directory.example", ResponseNamespace = "http://risk.directory.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
	[WebMethod]
	public XmlNode FindEmployee(XmlNode employeeSearchMask, out XmlNode document) {
		// The list file is returned the same way, whatever the search mask holds.
		StreamReader reader = new StreamReader("c:\\Projects\\DirectoryGroup\\DirWS\\UserWS\\XML\\employeeList.xml");
		document = new XmlDocument();
		document.InnerXml = reader.ReadToEnd();
		reader.Close();

		reader = new StreamReader("c:\\Projects\\DirectoryGroup\\DirWS\\UserWS\\XML\\statusOK.xml");
		XmlDocument statusDocument = new XmlDocument();
		statusDocument.InnerXml = reader.ReadToEnd();
		reader.Close();

		return statusDocument;
	}
}
