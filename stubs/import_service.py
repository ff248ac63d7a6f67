# Stand-in for the remote import service: answers ImportujWniosek as SOAP on 127.0.0.1:8080 with a new
# operationID per call and a validation error for an application without documents.
import http.server, itertools, xml.etree.ElementTree as ET
ids = itertools.count(1)
class Handler(http.server.BaseHTTPRequestHandler):
    def do_POST(self):
        call = ET.fromstring(self.rfile.read(int(self.headers["Content-Length"])))[0][0]
        ns = call.tag.rpartition("}")[0][1:]
        error = "" if call.findall(".//{%s}DokumentElektroniczny" % ns) else "<bledyWalidacji><BladWalidacji>" \
            "<kodBledu>2</kodBledu><opisBledu>Brak dokumentow</opisBledu><sciezka>dokumenty</sciezka></BladWalidacji></bledyWalidacji>"
        self.send_response(200)
        self.send_header("Content-Type", "text/xml")
        self.end_headers()
        self.wfile.write(('<Envelope xmlns="http://schemas.xmlsoap.org/soap/envelope/"><Body><ImportujWniosekResponse xmlns="%s">'
            '<ImportujWniosekResult>%s</ImportujWniosekResult><operationID>%d</operationID></ImportujWniosekResponse></Body></Envelope>'
            % (ns, error, next(ids))).encode())
http.server.ThreadingHTTPServer(("127.0.0.1", 8080), Handler).serve_forever()
