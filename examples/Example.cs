/*
 * Builds a status answer, turns it into XML text with GetOuterXml, reads that text back with
 * GetStatusResponse.Create and prints what survived. It then deserializes an account answer from
 * literal XML with XmlSerializer and prints its ToString text. The directives run the file against
 * the project with AOT publishing and nullable checks off.
 */
#:project ../src/AlleLio.csproj
#:property PublishAot=false
#:property Nullable=disable

using System;
using System.IO;
using System.Xml.Serialization;
using AlleLio.Lexware;
using AlleLio.LexClient;

// A status answer written as XML and read back.
GetStatusResponse l_Status = new GetStatusResponse();
// Status is held as an int, so the enum is cast in here and cast back out after reading.
l_Status.Status = (int)InvoiceStatus.Finished;
l_Status.DeliveryTime = new DateTime(2026, 12, 1, 8, 30, 0);
l_Status.SignedPDFInvoice = new byte[] { 0x25, 0x50, 0x44, 0x46 };
l_Status.Protocol = "signed and sent";

string l_Xml = l_Status.GetOuterXml();
Console.WriteLine(l_Xml);
GetStatusResponse l_Read = GetStatusResponse.Create(l_Xml);
InvoiceStatus l_InvoiceStatus = (InvoiceStatus)l_Read.Status;
Console.WriteLine("Read back: " + l_InvoiceStatus + ", PDF of " + l_Read.SignedPDFInvoice.Length + " bytes, polling over: " + InvoiceGetStatusResponse.IsFinalStatus(l_InvoiceStatus));
Console.WriteLine();

// Account data as the service sends it.
string l_AccountXml = "<AccountGetDataResponse xmlns=\"http://schemas.allelio.com/ErpAccountGetDataResponse.xsd\">"
	+ "<AccountData><FirstName>Erika</FirstName><Name>Mustermann</Name><City>Berlin</City></AccountData>"
	+ "<AccountStatus><Authenticated>true</Authenticated></AccountStatus>"
	+ "<FreeSignaturesTotal>10</FreeSignaturesTotal><FreeSignaturesUsed>3</FreeSignaturesUsed>"
	+ "<Invoiced>true</Invoiced><InvoicedUntil>" + new DateTime(2027, 1, 31).Ticks + "</InvoicedUntil>"
	+ "</AccountGetDataResponse>";
// InvoicedUntil arrives as a tick count, not as a formatted date.
AccountGetDataResponse l_Account = (AccountGetDataResponse)new XmlSerializer(typeof(AccountGetDataResponse)).Deserialize(new StringReader(l_AccountXml));
Console.Write(l_Account.ToString());
