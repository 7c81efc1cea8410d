// Stand-in for the Unity engine: WWW and WWWForm over real HTTP. The setting GAME_SERVER
// (e.g. http://127.0.0.1:8765) sends every request to that address with its original path and query.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWWForm
	{
		readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
		public void AddField(string fieldName, string value) { fields.Add(new KeyValuePair<string, string>(fieldName, value ?? "")); }
		public byte[] data { get { return Encoding.UTF8.GetBytes(string.Join("&", fields.Select(f => WWW.EscapeURL(f.Key) + "=" + WWW.EscapeURL(f.Value)))); } }
		public Dictionary<string, string> headers { get { return new Dictionary<string, string> { { "Content-Type", "application/x-www-form-urlencoded" } }; } }
	}

	public class WWW : YieldInstruction, IDisposable
	{
		static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
		readonly Task<HttpResponseMessage> request;
		string text_, error_;
		bool finished;

		public WWW(string url) : this(url, null, (Dictionary<string, string>)null) { }
		public WWW(string url, WWWForm form) : this(url, form.data, form.headers) { }
		public WWW(string url, byte[] postData, Hashtable headers)
			: this(url, postData, headers?.Cast<DictionaryEntry>().ToDictionary(e => e.Key.ToString(), e => e.Value?.ToString())) { }

		public WWW(string url, byte[] postData, Dictionary<string, string> headers)
		{
			try
			{
				HttpRequestMessage message = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, Target(url));
				if (postData != null) message.Content = new ByteArrayContent(postData);
				foreach (KeyValuePair<string, string> h in headers ?? new Dictionary<string, string>())
				{
					if (h.Key.Equals("Content-Type", StringComparison.OrdinalIgnoreCase) && message.Content != null)
						message.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
					else
						message.Headers.TryAddWithoutValidation(h.Key, h.Value);
				}
				request = client.SendAsync(message);
			}
			catch (Exception e) { error_ = e.Message; text_ = ""; finished = true; }
		}

		static Uri Target(string url)
		{
			Uri original = new Uri(url.Trim());
			string server = Environment.GetEnvironmentVariable("GAME_SERVER");
			return string.IsNullOrEmpty(server) ? original : new Uri(server.TrimEnd('/') + original.PathAndQuery);
		}

		/// <summary>The request is answered (or has failed) before a frame goes on, so runs are repeatable.</summary>
		void Finish()
		{
			if (finished) return;
			finished = true;
			try
			{
				HttpResponseMessage response = request.GetAwaiter().GetResult();
				text_ = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
				if (!response.IsSuccessStatusCode) error_ = (int)response.StatusCode + " " + response.ReasonPhrase;
			}
			catch (Exception e)
			{
				text_ = "";
				error_ = e.GetBaseException().Message;
			}
		}

		/// <summary>
		/// Unity's isDone only reports whether the download has ended. In this stub, isDone blocks
		/// until the request is answered or fails and then always returns true.
		/// </summary>
		public bool isDone { get { Finish(); return true; } }
		public string error { get { Finish(); return error_; } }
		public string text { get { Finish(); return text_; } }
		/// <summary>
		/// In this stub Dispose does nothing. Unity's Dispose aborts a request still in progress
		/// and frees the object.
		/// </summary>
		public void Dispose() { }

		public static string EscapeURL(string s) { return WebUtility.UrlEncode(s ?? ""); }
		public static string UnEscapeURL(string s) { return WebUtility.UrlDecode(s ?? ""); }
	}
}
