// Stand-in for the maker's web site, as far as PSUCalc uses it: the SOAP web service
// /prodserver/tjprodserver.asmx (prodtj, prodtj1, getaddress and getprvice, each answering a
// DataSet) and the product pictures under /Files/product/smallPic/, blank placeholders. Its data is
// data.xml. Run it with --urls http://127.0.0.1:PORT and start the program with
// http_proxy=http://127.0.0.1:PORT, so that the site's addresses in the program reach it.
using System.Data;
using System.Text;
using System.Xml;
using System.Xml.Linq;

const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
const string Tempuri = "http://tempuri.org/";

DataSet data = new DataSet();
data.ReadXml(Path.Combine(AppContext.BaseDirectory, "data.xml"));
DataTable products = data.Tables["product"];
string[] productColumns = { "ProdID", "ProdName", "ProdPower", "ProdSmallPhoto" };

WebApplication app = WebApplication.CreateBuilder(args).Build();

app.MapPost("/prodserver/tjprodserver.asmx", async (HttpContext context) =>
{
    string action = context.Request.Headers["SOAPAction"].ToString().Trim('"');
    string method = action.Substring(action.LastIndexOf('/') + 1);
    XDocument request = await XDocument.LoadAsync(context.Request.Body, LoadOptions.None, context.RequestAborted);
    XElement argument = request.Descendants(XName.Get("Body", Soap)).Elements().Elements().FirstOrDefault();
    string value = argument == null ? "" : argument.Value.Trim();

    DataTable result;
    switch (method)
    {
        case "prodtj":
            int.TryParse(value, out int total);
            result = Pick(products, products.AsEnumerable().Where(p => Rating(p) >= total).OrderBy(Rating).Take(4), productColumns);
            break;
        case "prodtj1":
            result = Pick(products, products.AsEnumerable().Where(p => (string)p["featured"] == "1"), productColumns);
            break;
        case "getaddress":
            string ip = context.Connection.RemoteIpAddress.MapToIPv4().ToString();
            DataRow place = data.Tables["address"].AsEnumerable()
                .Where(a => ip.StartsWith((string)a["prefix"])).OrderByDescending(a => ((string)a["prefix"]).Length).FirstOrDefault();
            result = new DataTable("ipaddress");
            result.Columns.Add("address");
            result.Rows.Add(place == null ? "" : place["text"]);
            break;
        case "getprvice":
            DataTable dealers = data.Tables["dealer"];
            result = Pick(dealers, dealers.AsEnumerable().Where(d => (string)d["region"] == value), "corp", "address", "tel");
            break;
        default:
            // An unknown SOAPAction gets a plain 400 here, whereas an ASP.NET .asmx service
            // answers with an HTTP 500 SOAP fault.
            return Results.BadRequest("unknown SOAPAction " + action);
    }

    DataSet answer = new DataSet();
    answer.Tables.Add(result);
    MemoryStream body = new MemoryStream();
    using (XmlWriter writer = XmlWriter.Create(body, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
    {
        writer.WriteStartElement("soap", "Envelope", Soap);
        writer.WriteStartElement("soap", "Body", Soap);
        writer.WriteStartElement(method + "Response", Tempuri);
        writer.WriteStartElement(method + "Result", Tempuri);
        answer.WriteXmlSchema(writer);
        answer.WriteXml(writer, XmlWriteMode.DiffGram);
        writer.WriteEndDocument();
    }
    return Results.Bytes(body.ToArray(), "text/xml; charset=utf-8");
});

app.MapGet("/Files/product/smallPic/{file}", (string file) =>
    products.AsEnumerable().Any(p => (string)p["ProdSmallPhoto"] == file)
        ? Results.File(Path.Combine(AppContext.BaseDirectory, "blank.png"), "image/png")
        : Results.NotFound());

app.Run();

static int Rating(DataRow product)
{
    return int.Parse(((string)product["ProdPower"]).TrimEnd('W'));
}

static DataTable Pick(DataTable table, IEnumerable<DataRow> rows, params string[] columns)
{
    DataTable picked = table.Clone();
    foreach (DataRow row in rows)
    {
        picked.ImportRow(row);
    }
    return new DataView(picked).ToTable(picked.TableName, false, columns);
}
