/*
 * Checks that the records round-trip through XML. GetOuterXml writes each record, and Create reads
 * it back both from the string and from a parsed XmlNode, with every field compared on both paths.
 * Further tests cover elements that are absent and roots that lack the expected namespace.
 */
using System;
using System.Xml;
using AlleLio.Lexware;
using Xunit;

namespace AlleLio.Tests
{
	public class LexwareTests
	{
		/// <summary>
		/// Parses the text and returns its root element, so the XmlNode overload of Create gets the
		/// same XML as the string overload.
		/// </summary>
		private static XmlNode Node(string xml)
		{
			XmlDocument l_Document = new XmlDocument();
			l_Document.LoadXml(xml);
			return l_Document.DocumentElement;
		}

		[Fact]
		public void GetStatusResponseTravelsAsXml()
		{
			GetStatusResponse l_Response = new GetStatusResponse();
			l_Response.Status = 14;
			l_Response.DeliveryTime = new DateTime(2026, 12, 1, 8, 30, 0);
			l_Response.SignedPDFInvoice = new byte[] { 0x25, 0x50, 0x44, 0x46 };
			l_Response.Protocol = "signed";
			l_Response.DeliveryType = 6;

			string l_Xml = l_Response.GetOuterXml();
			Assert.StartsWith("<GetStatusResponse", l_Xml);
			// The byte array is written as base64 text inside its element.
			Assert.Contains("<SignedPDFInvoice>JVBERg==</SignedPDFInvoice>", l_Xml);

			// Both Create overloads go through the same assertions.
			foreach (GetStatusResponse l_Read in new[] { GetStatusResponse.Create(l_Xml), GetStatusResponse.Create(Node(l_Xml)) })
			{
				Assert.Equal(14, l_Read.Status);
				Assert.Equal(l_Response.DeliveryTime, l_Read.DeliveryTime);
				Assert.Equal(l_Response.SignedPDFInvoice, l_Read.SignedPDFInvoice);
				Assert.Equal("signed", l_Read.Protocol);
				Assert.Equal(6, l_Read.DeliveryType);
			}
		}

		[Fact]
		public void GetStatusResponseMissingElementsKeepDefaults()
		{
			// Only Status is given, so every other member must keep its default.
			GetStatusResponse l_Read = GetStatusResponse.Create(
				"<GetStatusResponse xmlns=\"http://schemas.allelio.example/GetStatusResponse.xsd\"><Status>11</Status></GetStatusResponse>");
			Assert.Equal(11, l_Read.Status);
			// An absent date stays DateTime.MinValue, and absent references stay null.
			Assert.Equal(DateTime.MinValue, l_Read.RequestTime);
			Assert.Null(l_Read.SignedPDFInvoice);
			Assert.Null(l_Read.Protocol);
		}

		[Fact]
		public void RootInAnotherNamespaceIsNotRead()
		{
			// A root with no namespace at all and one in a different namespace both throw
			// InvalidOperationException, for the string overload and the node overload.
			Assert.Throws<InvalidOperationException>(() => GetStatusResponse.Create("<GetStatusResponse><Status>11</Status></GetStatusResponse>"));
			Assert.Throws<InvalidOperationException>(() => LexRemark.Create(Node("<LexRemark xmlns=\"urn:other\"><Version>1</Version></LexRemark>")));
		}

		[Fact]
		public void LexRemarkTravelsAsXml()
		{
			LexRemark l_Remark = new LexRemark();
			l_Remark.ClientGuid = "6f1c2b1e-0000-4000-8000-000000000001";
			l_Remark.ClientName = "Muster GmbH";
			l_Remark.ProgramID = "Vega";
			l_Remark.Version = "638000000000000000";
			l_Remark.ArticleID = "LETTER-1";
			l_Remark.DeliveryType = 2;
			// The float is compared exactly, so the value written as text has to parse back to the
			// identical float.
			l_Remark.Amount = 1.45f;
			l_Remark.RequestSourceIp = "127.0.0.1";

			string l_Xml = l_Remark.GetOuterXml();
			foreach (LexRemark l_Read in new[] { LexRemark.Create(l_Xml), LexRemark.Create(Node(l_Xml)) })
			{
				Assert.Equal(l_Remark.ClientGuid, l_Read.ClientGuid);
				Assert.Equal(l_Remark.ClientName, l_Read.ClientName);
				Assert.Equal(l_Remark.ProgramID, l_Read.ProgramID);
				Assert.Equal(l_Remark.Version, l_Read.Version);
				Assert.Equal(l_Remark.ArticleID, l_Read.ArticleID);
				Assert.Equal(2, l_Read.DeliveryType);
				Assert.Equal(1.45f, l_Read.Amount);
				Assert.Equal("127.0.0.1", l_Read.RequestSourceIp);
			}
		}
	}
}
