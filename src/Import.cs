/*
 * SOAP client proxy: ImportujWniosek passes an operation ID, a Wniosek and its
 * DokumentElektroniczny array to the base class Invoke, and returns a Wynik listing validation
 * errors by code, description and path.
 */
using System.Web.Services;
using System.Web.Services.Protocols;

namespace _Import
{
    [WebServiceBinding]
    public class ImportWnioskuService : SoapHttpClientProtocol
    {
        [SoapDocumentMethod]
        public Wynik ImportujWniosek(ref string operationID, Wniosek wniosek, DokumentElektroniczny[] dokumenty)
        {
            object[] results = Invoke("ImportujWniosek", new object[] { operationID, wniosek, dokumenty });
            // Invoke puts the return value at index 0 and then the ref parameter, so index 1 holds
            // the operationID the server sends back.
            operationID = (string)results[1];
            return (Wynik)results[0];
        }
    }

    public class Wniosek
    {
    }

    public class DokumentElektroniczny
    {
    }

    public class Wynik
    {
        public BladWalidacji[] bledyWalidacji;
    }

    public class BladWalidacji
    {
        public int kodBledu;
        public string opisBledu;
        public string sciezka;
    }
}
