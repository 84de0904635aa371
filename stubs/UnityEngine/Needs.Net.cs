// Stand-in for Unity's engine (UnityEngine): WWW and WWWForm over HttpClient, SystemInfo (issue 9's needs, for the lead to fold in).
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
	/// <summary>
	/// One HTTP request started at construction: POST when a body is given, else GET. Response
	/// headers are keyed in upper case, as Unity keys them.
	/// </summary>
	public partial class WWW : IDisposable
	{
		private static readonly HttpClient sClient = new HttpClient();
		private readonly Task mTask;
		private volatile bool mDone;

		public string url { get; private set; }
		public string error { get; private set; }
		public byte[] bytes { get; private set; }
		public Dictionary<string, string> responseHeaders { get; private set; }
		public bool isDone { get { return mDone; } }
		public float progress { get { return mDone ? 1f : 0f; } }
		public string text { get { return bytes == null ? null : Encoding.UTF8.GetString(bytes); } }

		public WWW(string url) : this(url, null, null) { }

		public WWW(string url, byte[] postData, Dictionary<string, string> headers)
		{
			this.url = url;
			responseHeaders = new Dictionary<string, string>();
			HttpRequestMessage request;
			try
			{
				request = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, url);
			}
			catch (Exception e)
			{
				error = e.Message;
				mDone = true;
				return;
			}
			if (postData != null)
			{
				request.Content = new ByteArrayContent(postData);
				request.Content.Headers.TryAddWithoutValidation("Content-Type", "application/x-www-form-urlencoded");
			}
			if (headers != null)
			{
				foreach (KeyValuePair<string, string> pair in headers)
				{
					request.Headers.TryAddWithoutValidation(pair.Key, pair.Value);
				}
			}
			mTask = Run(request);
		}

		private async Task Run(HttpRequestMessage request)
		{
			try
			{
				using (HttpResponseMessage response = await sClient.SendAsync(request).ConfigureAwait(false))
				{
					foreach (var header in response.Headers)
					{
						responseHeaders[header.Key.ToUpperInvariant()] = string.Join(", ", header.Value);
					}
					foreach (var header in response.Content.Headers)
					{
						responseHeaders[header.Key.ToUpperInvariant()] = string.Join(", ", header.Value);
					}
					bytes = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
					if (!response.IsSuccessStatusCode)
					{
						error = (int)response.StatusCode + " " + response.ReasonPhrase;
					}
				}
			}
			catch (Exception e)
			{
				error = e.Message;
			}
			mDone = true;
		}

		public void Dispose() { }
	}

	/// <summary>Form fields, sent URL-encoded (lower-case hex escapes, as Unity writes them).</summary>
	public partial class WWWForm
	{
		private readonly StringBuilder mBody = new StringBuilder();

		public void AddField(string fieldName, string value)
		{
			if (mBody.Length > 0)
			{
				mBody.Append('&');
			}
			mBody.Append(Escape(fieldName)).Append('=').Append(Escape(value ?? string.Empty));
		}

		public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }

		public byte[] data { get { return Encoding.ASCII.GetBytes(mBody.ToString()); } }

		private static string Escape(string s)
		{
			StringBuilder sb = new StringBuilder();
			foreach (byte b in Encoding.UTF8.GetBytes(s))
			{
				char c = (char)b;
				if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || c == '-' || c == '_' || c == '.')
				{
					sb.Append(c);
				}
				else if (c == ' ')
				{
					sb.Append('+');
				}
				else
				{
					sb.Append('%').Append(b.ToString("x2"));
				}
			}
			return sb.ToString();
		}
	}

	/// <summary>The device the client runs on.</summary>
	public static partial class SystemInfo
	{
		public static string operatingSystem { get { return Environment.OSVersion.ToString(); } }
		public static string deviceModel { get { return Environment.MachineName; } }
	}
}
