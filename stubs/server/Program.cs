// Stand-in for the program's back end: the SOAP web service at /logsvc/logsvc1.asmx with its database (MariaDB).
using SoapCore;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSoapCore();
builder.Services.AddHttpContextAccessor();
builder.Services.AddSingleton(new Db(builder.Configuration["db"] ?? "Server=127.0.0.1;Port=3307;User ID=root;Database=logsvc"));
builder.Services.AddSingleton(new Sessions(builder.Configuration["keyfile"] ?? "cs5svc.private.xml"));
builder.Services.AddSingleton<LogService>();
var app = builder.Build();
// The public half of the session key pair: the client's key file (cs5svc.key) is downloaded from here.
app.MapGet("/cs5svc.txt", (Sessions s) => s.PublicKeyXml);
// The sub-account close-day page ([CONFIG] CLOSEDAYURL).
app.MapGet("/cgi-bin/stscan.exe/closeday", (LogService l, string SID) => Results.Content(l.closeday(SID), "text/html"));
// The pickup list page of Pakete > Abholaufträge ([CONFIG] WEBHOST).
app.MapGet("/cgi-bin/stscan.exe/liste", (LogService l, string SID, int CA_ID, string DP_NR, int statusvon, int statusbis) => l.abholliste(SID, CA_ID, DP_NR, statusvon, statusbis));
// The tour routing service the client calls at the address of its setting [CONFIG] ROUTINGURL.
app.MapPost("/routing/IWebService_Routing", (HttpContext c, Db db) => LogService.WSRouting(c, db));
// The map page "In Karte anzeigen" opens at [CONFIG] MAPURL: the address asked for.
app.MapGet("/map/", (string q) => "Karte: " + q);
((IApplicationBuilder)app).UseSoapEndpoint<LogService>("/logsvc/logsvc1.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
LogService.MapInvoices(app);
// The status URL (vlpgm.ini [CONFIG] STATUSURL) that single status scans are posted to.
app.MapPost("/cgi-bin/stscan.exe/set_state", async (HttpRequest r, LogService l) => l.set_state((await r.ReadFormAsync())["STATUS"]));
app.Run();
