// The game's servers, on this machine: one small HTTP program on 127.0.0.1 (with the setting
// GAME_SERVER holding its address, the WWW stand-in sends every request here, path and query kept).
// - A stand-in for the ad, store and share services (plain, nothing canned beyond the settings
//   file): master_unique.php (a key from the settings file's content), master_detail_sdk.php (the
//   settings file, settings.xml beside the program unless --settings / GAME_SERVER_SETTINGS name
//   another; every feature off), appregistration.php, the SOAP ad calls of unity_android.php
//   answered with no ad (a body that is not well-formed XML refused), the store's featurespur.php
//   (restore: nothing bought; purchase report: "1"), the shop's featuredetail.php (full-game
//   price only) and shareconfrm.php (no share).
// - A working replacement for the feedback server: WriteFeedBack.php keeps each feedback as one
//   JSON line in feedback.jsonl in the data folder; TestPwd.php checks the password held in the
//   environment variable GAME_SERVER_TEST_PASSWORD.
// Replies are exact text with no trailing newline (the game compares them with ==).
// Start: GameServer PORT [--settings FILE] [--data DIR]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Xml;
using System.Collections.Specialized;

/// <summary>
/// One program for all of the game's servers; tests start it in-process with Start, a user runs
/// Main. See the top of this file.
/// </summary>
public sealed class StubServer : IDisposable
{
	public const string PasswordVariable = "GAME_SERVER_TEST_PASSWORD";
	public const string SettingsVariable = "GAME_SERVER_SETTINGS";
	const string FullGamePrice = "0.99";

	HttpListener listener;
	readonly object feedbackLock = new object ();

	public string Url { get; private set; }
	public string SettingsFile { get; private set; }
	public string DataDir { get; private set; }
	public string FeedbackFile { get { return Path.Combine (DataDir, "feedback.jsonl"); } }
	public TextWriter Log;

	/// <summary>
	/// Starts serving on http://127.0.0.1:port/ (port 0 picks a free one). settingsFile defaults to
	/// GAME_SERVER_SETTINGS, then settings.xml beside the program; dataDir to "data" beside it.
	/// </summary>
	public static StubServer Start (int port, string settingsFile = null, string dataDir = null)
	{
		StubServer server = new StubServer ();
		if (string.IsNullOrEmpty (settingsFile))
			settingsFile = Environment.GetEnvironmentVariable (SettingsVariable);
		if (string.IsNullOrEmpty (settingsFile))
			settingsFile = Path.Combine (AppContext.BaseDirectory, "settings.xml");
		server.SettingsFile = Path.GetFullPath (settingsFile);
		server.DataDir = Path.GetFullPath (string.IsNullOrEmpty (dataDir) ? Path.Combine (AppContext.BaseDirectory, "data") : dataDir);
		Directory.CreateDirectory (server.DataDir);

		for (int attempt = 0; ; attempt++) {
			int p = port != 0 ? port : FreePort ();
			HttpListener l = new HttpListener ();
			l.Prefixes.Add ("http://127.0.0.1:" + p + "/");
			try {
				l.Start ();
			} catch (HttpListenerException) {
				l.Close ();
				if (port != 0 || attempt >= 10)
					throw;
				continue;
			}
			server.listener = l;
			server.Url = "http://127.0.0.1:" + p;
			break;
		}
		new Thread (server.Serve) { IsBackground = true, Name = "StubServer" }.Start ();
		return server;
	}

	static int FreePort ()
	{
		TcpListener t = new TcpListener (IPAddress.Loopback, 0);
		t.Start ();
		int p = ((IPEndPoint)t.LocalEndpoint).Port;
		t.Stop ();
		return p;
	}

	public void Dispose ()
	{
		if (listener != null) {
			listener.Close ();
			listener = null;
		}
	}

	void Serve ()
	{
		HttpListener l = listener;
		while (true) {
			HttpListenerContext context;
			try {
				context = l.GetContext ();
			} catch (Exception) {
				return;
			}
			ThreadPool.QueueUserWorkItem (_ => Handle (context));
		}
	}

	void Handle (HttpListenerContext context)
	{
		HttpListenerRequest request = context.Request;
		string raw = request.RawUrl ?? "/";
		int q = raw.IndexOf ('?');
		string path = q < 0 ? raw : raw.Substring (0, q);
		NameValueCollection query = HttpUtility.ParseQueryString (q < 0 ? string.Empty : raw.Substring (q + 1));
		string body = string.Empty;
		if (request.HasEntityBody) {
			using (StreamReader reader = new StreamReader (request.InputStream, Encoding.UTF8))
				body = reader.ReadToEnd ();
		}
		NameValueCollection form = HttpUtility.ParseQueryString (request.HttpMethod == "POST" && (request.ContentType ?? string.Empty).StartsWith ("application/x-www-form-urlencoded") ? body : string.Empty);

		int status = 200;
		string type = "text/plain";
		string reply;
		try {
			switch (path) {
			case "/V5/masterdetail/master_unique.php":
				reply = SettingsKey ();
				break;
			case "/V5/masterdetail/master_detail_sdk.php":
				reply = SettingsXml ();
				type = "text/xml";
				break;
			case "/V5/masterdetail/appregistration.php":
				reply = "1";
				break;
			case "/V5/Services/unity_android.php":
				new XmlDocument ().LoadXml (body);  // a body that is not well-formed XML is refused (500)
				reply = Soap (request.Headers ["SOAPAction"]);
				type = "text/xml";
				if (reply == null) {
					status = 404;
					reply = string.Empty;
				}
				break;
			case "/mapsserv/inapp/featurespur.php":
				// recieve (sic): the ids bought, '#'-separated; none here. send: purchase noted.
				string kind = form ["type"] ?? query ["type"];
				reply = kind == "recieve" ? "NA" : kind == "send" ? "1" : "0";
				break;
			case "/V5/masterdetail/featuredetail.php":
				reply = "<root><fullappprice>" + FullGamePrice + "</fullappprice><price>NA</price><featuresiteid>NA</featuresiteid></root>";
				type = "text/xml";
				break;
			case "/share/shareconfrm.php":
				reply = "0";
				break;
			case "/engine/android/WriteFeedBack.php":
				reply = WriteFeedback (query, form);
				break;
			case "/engine/android/TestPwd.php":
				string password = Environment.GetEnvironmentVariable (PasswordVariable);
				reply = !string.IsNullOrEmpty (password) && query ["pwd"] == password ? "1" : "0";
				break;
			default:
				status = 404;
				reply = string.Empty;
				break;
			}
		} catch (Exception e) {
			status = 500;
			reply = e.Message;
		}

		TextWriter log = Log;
		if (log != null)
			log.WriteLine (request.HttpMethod + " " + raw + " -> " + status + " " + (reply.Length > 80 ? reply.Substring (0, 80) + "..." : reply));

		byte[] bytes = new UTF8Encoding (false).GetBytes (reply);
		HttpListenerResponse response = context.Response;
		response.StatusCode = status;
		response.ContentType = type + "; charset=utf-8";
		response.ContentLength64 = bytes.Length;
		try {
			response.OutputStream.Write (bytes, 0, bytes.Length);
			response.Close ();
		} catch (Exception) {
		}
	}

	/// <summary>The settings file's &lt;root&gt;...&lt;/root&gt; (no leading comment), on one line.</summary>
	string SettingsXml ()
	{
		string xml = File.ReadAllText (SettingsFile);
		int start = xml.IndexOf ("<root");
		return Regex.Replace (start < 0 ? xml : xml.Substring (start), ">\\s+<", "><").Trim ();
	}

	/// <summary>A key from the settings file's content: it changes whenever the file does.</summary>
	string SettingsKey ()
	{
		byte[] hash = SHA256.HashData (File.ReadAllBytes (SettingsFile));
		return Convert.ToHexString (hash, 0, 8).ToLowerInvariant ();
	}

	/// <summary>
	/// The ad service's SOAP calls, chosen by the SOAPAction header, each answered with no ad.
	/// Result elements are unprefixed, as the game finds them by tag name.
	/// </summary>
	static string Soap (string action)
	{
		action = (action ?? string.Empty).Trim ('"', ' ');
		string name = action.Substring (action.LastIndexOf ('/') + 1);
		string result;
		switch (name) {
		case "getAdsDetails1":
			result = "NA";              // no '#'-separated details: ServerAds keeps its defaults
			break;
		case "getAds":
			result = "[\"\",\"\"]";     // JSON [html list, provider list], both empty
			break;
		case "getFullRecAds":
		case "getFullIntAds":
			result = "NA~#~NA";         // provider ~#~ escaped html, both "NA"
			break;
		default:
			return null;
		}
		return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><"
			+ name + "Response xmlns=\"http://tempuri.org/\"><" + name + "Result>" + result + "</" + name + "Result></" + name + "Response></soap:Body></soap:Envelope>";
	}

	/// <summary>Keeps one feedback as one JSON line; "0" when the message (Desc) is empty.</summary>
	string WriteFeedback (NameValueCollection query, NameValueCollection form)
	{
		string desc = form ["Desc"];
		if (string.IsNullOrWhiteSpace (desc))
			return "0";
		Dictionary<string, string> record = new Dictionary<string, string> ();
		record ["time"] = DateTime.UtcNow.ToString ("o");
		foreach (string key in query.AllKeys)
			if (key != null)
				record [key] = (query [key] ?? string.Empty).Trim ();
		foreach (string key in form.AllKeys)
			if (key != null)
				record [key] = form [key] ?? string.Empty;
		string line = JsonSerializer.Serialize (record) + "\n";
		lock (feedbackLock) {
			Directory.CreateDirectory (DataDir);
			File.AppendAllText (FeedbackFile, line);
		}
		return "1";
	}

	public static int Main (string[] args)
	{
		int port;
		if (args.Length < 1 || !int.TryParse (args [0], out port)) {
			Console.Error.WriteLine ("usage: GameServer PORT [--settings FILE] [--data DIR]");
			return 2;
		}
		string settings = null, data = null;
		for (int i = 1; i + 1 < args.Length; i += 2) {
			if (args [i] == "--settings")
				settings = args [i + 1];
			else if (args [i] == "--data")
				data = args [i + 1];
		}
		StubServer server = Start (port, settings, data);
		server.Log = Console.Out;
		Console.WriteLine (server.Url);
		Console.WriteLine ("settings: " + server.SettingsFile);
		Console.WriteLine ("feedback: " + server.FeedbackFile);
		Thread.Sleep (Timeout.Infinite);
		return 0;
	}
}
