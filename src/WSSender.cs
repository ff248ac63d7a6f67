/*
 * Sends a Wniosek and its DokumentElektroniczny array to the import web service over a TLS 1.2
 * connection with a client certificate, and returns the service's Wynik. Any exception is caught
 * and returned as a Wynik holding one validation error instead.
 */
using System;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using _Import;

namespace WSCall
{
    public class WSSender
    {
        public WSSender()
        {
        }

        private string webserviceAddress;
        private X509Certificate2 cert;


        public Wynik Send(string _webserviceAddress, X509Certificate2 _cert, Wniosek wnios, DokumentElektroniczny[] dokEl)
        {
            webserviceAddress = _webserviceAddress;
            cert = _cert;

            Wynik wynik = new Wynik();
            ImportWnioskuService ws = new ImportWnioskuService();
            try
            {
                ws.ClientCertificates.Add(cert);
                ws.Credentials = CredentialCache.DefaultCredentials;
                // This setting is process-wide, so it also applies to connections the application
                // opens afterwards.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                ws.Url = webserviceAddress;

                string operationID = "0";
                // operationID starts at "0" and is passed by ref so the service can replace it.
                wynik = ws.ImportujWniosek(ref operationID, wnios, dokEl);

                ws.Dispose();
            }

            catch (Exception e)
            {
                wynik.bledyWalidacji = new BladWalidacji[1];
                wynik.bledyWalidacji[0] = new BladWalidacji();
                wynik.bledyWalidacji[0].kodBledu = 1;
                wynik.bledyWalidacji[0].opisBledu = e.Message;
                // Dots are spaced out, so a source of "A.B" becomes "A . B".
                wynik.bledyWalidacji[0].sciezka = e.Source.Replace(".", " . ");
                ws.Dispose();
            }
            return wynik;
        }
    }
}
