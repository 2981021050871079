// Stand-in for the game's web services on this machine: an HttpListener on the address of the game's settings
// (ClientConfig's gamemsgurl and shareUrl), answering each form the game posts with the JSON its reader parses. It
// keeps, in memory, the customer service's questions (by the player's uid) with the service's reply to each, and the
// files uploaded to the media server (MEDIA_PHPSVRINFO_GET's address) and to the share server; the charge ads' list and picture.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Threading;

namespace GameServer
{
	public class GMRecord
	{
		public int Id;
		public string Uid;
		public string Content;
		public string Tel;
		public string ImgUrl;
		public string Time;
		public string Reply;
	}

	public static class Web
	{
		public static readonly List<GMRecord> Records = new List<GMRecord>();
		public static readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
		/// <summary>The game server's state, whose roles the uploads are kept for (Media.cs).</summary>
		public static State State;
		private static string s_Root;

		/// <summary>Where the stand-in listens; null until it is started.</summary>
		public static string Address { get { return s_Root; } }

		/// <summary>The root of a setting's address (scheme, host and port): where the stand-in listens.</summary>
		public static string Root(string url)
		{
			Uri uri = new Uri(url);
			return uri.Scheme + "://" + uri.Host + ":" + uri.Port + "/";
		}

		/// <summary>The game's setting of that name, from the ClientConfig rows beside the program.</summary>
		public static string Setting(string id)
		{
			string file = Path.Combine(AppContext.BaseDirectory, "Tables", "Local", "ClientConfig.json");
			foreach (JsonElement row in JsonDocument.Parse(File.ReadAllText(file)).RootElement.EnumerateArray())
			{
				JsonElement value;
				if (row.GetProperty("id").GetString() == id && row.TryGetProperty("value", out value))
				{
					return value.GetString();
				}
			}
			return null;
		}

		/// <summary>Listens on root (as "http://127.0.0.1:7002/") on a thread of its own.</summary>
		public static void Start(string root)
		{
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add(root);
			listener.Start();
			s_Root = root;
			Console.WriteLine("web services listening on " + root);
			Thread t = new Thread(() =>
			{
				while (true)
				{
					HttpListenerContext ctx = listener.GetContext();
					try
					{
						Serve(ctx);
					}
					catch (Exception e)
					{
						Console.WriteLine("web: " + e.Message);
						ctx.Response.StatusCode = 500;
						ctx.Response.Close();
					}
				}
			});
			t.IsBackground = true;
			t.Start();
		}

		private static void Serve(HttpListenerContext ctx)
		{
			MemoryStream body = new MemoryStream();
			ctx.Request.InputStream.CopyTo(body);
			Dictionary<string, string> fields = new Dictionary<string, string>();
			Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
			Form(ctx.Request.ContentType, body.ToArray(), fields, files);
			string path = ctx.Request.Url.AbsolutePath;
			string name = path.Substring(path.LastIndexOf('/') + 1);
			byte[] answer;
			lock (Records)
			{
				answer = (ctx.Request.HttpMethod == "GET" || ctx.Request.HttpMethod == "HEAD") && Files.ContainsKey(path) ? Files[path] : Answer(name, fields, files, ctx.Response);
			}
			Console.WriteLine("web " + ctx.Request.HttpMethod + " " + path + (answer == null ? ": not found" : ""));
			if (answer == null)
			{
				ctx.Response.StatusCode = 404;
				answer = new byte[0];
			}
			if (ctx.Request.HttpMethod == "HEAD")
			{
				// A file's length asked before its download (SongDownTip.GetHttpLength): the headers alone.
				ctx.Response.ContentLength64 = answer.Length;
				answer = new byte[0];
			}
			ctx.Response.OutputStream.Write(answer, 0, answer.Length);
			ctx.Response.Close();
		}

		private static byte[] Json(Dictionary<string, object> value)
		{
			return Encoding.UTF8.GetBytes(JsonSerializer.Serialize(value));
		}

		private static byte[] Answer(string name, Dictionary<string, string> fields, Dictionary<string, byte[]> files, HttpListenerResponse response)
		{
			Dictionary<string, object> res = new Dictionary<string, object>();
			res["status"] = "000000";
			string uid;
			fields.TryGetValue("uid", out uid);
			switch (name)
			{
				// The customer service (GMManager): a question is kept with the service's reply to it.
				case "SubmitRecord":
					GMRecord record = new GMRecord();
					record.Id = Records.Count + 1;
					record.Uid = uid;
					record.Content = fields["content"];
					record.Tel = fields["tel"];
					record.ImgUrl = fields["img_url"];
					record.Time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
					record.Reply = "Dear " + fields["nick"] + ", we have your question (" + record.Content + ") as number " + record.Id + " and will look into it.";
					Records.Add(record);
					res["record_id"] = record.Id;
					return Json(res);
				case "GetUserRecords":
				case "GetRecordHistory":
					List<object> data = new List<object>();
					int last = 0;
					foreach (GMRecord r in Records)
					{
						if (r.Uid == uid && (name == "GetUserRecords" || r.Id.ToString() == fields["parent_id"]))
						{
							data.Insert(0, Row(r));
							last = r.Id;
						}
					}
					res["data"] = data;
					res["total"] = data.Count;
					res["record_id"] = last;
					return Json(res);
				// The media server (the address MEDIA_PHPSVRINFO_GET gives): a photo, video or head picture uploaded for
				// the role of the form's usersn, under the form's name; the usersn and type come confused as the game's
				// httpconfuse sends them, read back by it.
				case "upload.php":
					string media = "/media/" + (Files.Count + 1) + ".jpg";
					byte[] bytes = files["upfile"];
					string md5 = Convert.ToHexString(System.Security.Cryptography.MD5.HashData(bytes)).ToLowerInvariant();
					System.Reflection.MethodInfo back = typeof(BELROREN.MEDIA_TYPE).Assembly.GetType("httpconfuse").GetMethod("rc4converBack", new[] { typeof(string) });
					int usersn = int.Parse((string)back.Invoke(null, new object[] { fields["usersn"] }));
					BELROREN.MEDIA_TYPE type = (BELROREN.MEDIA_TYPE)int.Parse((string)back.Invoke(null, new object[] { fields["type"] }));
					lock (State)
					{
						if (!Media.Add(State, usersn, type, s_Root.TrimEnd('/') + media, md5, fields["name"]))
						{
							res["status"] = "100001";
							return Json(res);
						}
					}
					Files[media] = bytes;
					res["url"] = s_Root.TrimEnd('/') + media;
					return Json(res);
				// The share server (the settings' shareUrl): a picture or song to share; the game reads its address
				// from the answer's "url" header (ImageShareTool, AudioShareTool).
				case "share.php":
					string shared = "/share/" + (Files.Count + 1) + "_" + files["upfile"].Length;
					Files[shared] = files["upfile"];
					response.AddHeader("url", s_Root.TrimEnd('/') + shared);
					res["url"] = s_Root.TrimEnd('/') + shared;
					return Json(res);
				// The charge ads (the settings' chargeAdUrl, read by GameUpdater and ChargeBrocastWindow): one, dated by the day
				// it is asked for, whose picture (beside the list, blank) leads to the recharge window.
				case "chargead.json":
					Dictionary<string, object> ad = new Dictionary<string, object>();
					ad["index"] = 1;
					ad["date"] = DateTime.Now.ToString("yyyyMMdd");
					ad["image"] = "chargead1.png";
					ad["goto"] = (int)TraceWindowType.PAY_WINDOW;
					ad["param"] = 0;
					return JsonSerializer.SerializeToUtf8Bytes(new List<object> { ad });
				case "chargead1.png":
					return Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg==");
				case "SubmitImage":
					string file = "/gm/images/" + uid + "_" + (Files.Count + 1) + ".jpg";
					Files[file] = files["image"];
					res["msg"] = s_Root.TrimEnd('/') + file;
					return Json(res);
			}
			return null;
		}

		// A question as GMGetUserRecords and GMGetRecordHistory read it (both fields' names), with its reply.
		private static Dictionary<string, object> Row(GMRecord r)
		{
			Dictionary<string, object> reply = new Dictionary<string, object>();
			reply["id"] = r.Id;
			reply["content"] = r.Reply;
			reply["replier_name"] = "GM";
			reply["replier_role"] = "service";
			reply["create_time"] = r.Time;
			reply["replier_id"] = "1";
			Dictionary<string, object> row = new Dictionary<string, object>();
			row["id"] = r.Id;
			row["content"] = r.Content;
			row["uid"] = r.Uid;
			row["submitTime"] = row["submit_time"] = r.Time;
			row["feedback_type_value"] = "";
			row["type"] = 0;
			row["tel"] = r.Tel;
			row["reply_state"] = true;
			row["parent_id"] = r.Id;
			row["times"] = 1;
			row["img_url"] = r.ImgUrl;
			row["feedback_reply_info"] = new List<object> { reply };
			return row;
		}

		/// <summary>The fields and files of a posted form (url-encoded or multipart).</summary>
		private static void Form(string type, byte[] body, Dictionary<string, string> fields, Dictionary<string, byte[]> files)
		{
			if (type == null)
			{
				return;
			}
			if (!type.StartsWith("multipart/form-data"))
			{
				foreach (string pair in Encoding.UTF8.GetString(body).Split('&', StringSplitOptions.RemoveEmptyEntries))
				{
					int eq = pair.IndexOf('=');
					fields[Uri.UnescapeDataString(pair.Substring(0, eq))] = Uri.UnescapeDataString(pair.Substring(eq + 1));
				}
				return;
			}
			// Latin-1 keeps each byte one char, so a file's bytes come back as they were sent.
			Encoding bytes = Encoding.Latin1;
			string boundary = "--" + type.Substring(type.IndexOf("boundary=") + 9).Trim('"');
			foreach (string part in bytes.GetString(body).Split(boundary))
			{
				int head = part.IndexOf("\r\n\r\n");
				if (head < 0)
				{
					continue;
				}
				string headers = part.Substring(0, head);
				string content = part.Substring(head + 4, part.Length - head - 6);
				string name = Between(headers, "name=\"");
				if (headers.Contains("filename=\""))
				{
					files[name] = bytes.GetBytes(content);
				}
				else
				{
					fields[name] = Encoding.UTF8.GetString(bytes.GetBytes(content));
				}
			}
		}

		private static string Between(string text, string start)
		{
			int i = text.IndexOf(start) + start.Length;
			return text.Substring(i, text.IndexOf('"', i) - i);
		}
	}
}
