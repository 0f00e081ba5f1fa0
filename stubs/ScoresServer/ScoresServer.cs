// Stand-in for Moy's score server: a small HTTP proxy on 127.0.0.1 that the game reaches through http_proxy, so the
// URLs in Main() stay as they are. /tests/addscore.php keeps the query's fields as one row; /tests/name2.php answers
// the rows kept, one a line (name, coins, level, day); any other URL answers 200 with a short body (the internet check).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public static class ScoresServer
{
	static readonly List<Dictionary<string, string>> rows = new List<Dictionary<string, string>>();

	// Port from the first argument, else MOY_SCORES_PORT, else 8787.
	public static void Main(string[] args)
	{
		int port = int.Parse(args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("MOY_SCORES_PORT") ?? "8787");
		Start(port);
		Console.WriteLine("scores server on http://127.0.0.1:" + port);
		Thread.Sleep(Timeout.Infinite);
	}

	// Listens on the port (0: any free one) in the background; the listener tells which.
	public static TcpListener Start(int port)
	{
		var listener = new TcpListener(IPAddress.Loopback, port);
		listener.Start();
		new Thread(() =>
		{
			try { while (true) Serve(listener.AcceptTcpClient()); }
			catch (SocketException) { }
			catch (ObjectDisposedException) { }
		}) { IsBackground = true }.Start();
		return listener;
	}

	static void Serve(TcpClient client)
	{
		using (client)
		using (var stream = client.GetStream())
		{
			var reader = new StreamReader(stream, Encoding.ASCII);
			var request = (reader.ReadLine() ?? "").Split(' ');
			while (!string.IsNullOrEmpty(reader.ReadLine())) { }
			var body = Encoding.UTF8.GetBytes(request.Length > 1 ? Answer(request[1]) : "");
			var head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
			stream.Write(head, 0, head.Length);
			stream.Write(body, 0, body.Length);
		}
	}

	static string Answer(string target)
	{
		var uri = new Uri(new Uri("http://localhost/"), target);
		if (uri.AbsolutePath.EndsWith("/tests/addscore.php"))
		{
			var row = uri.Query.TrimStart('?').Split('&', StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split('=', 2))
				.ToDictionary(p => WebUtility.UrlDecode(p[0]), p => p.Length > 1 ? WebUtility.UrlDecode(p[1]) : "");
			lock (rows) rows.Add(row);
			return "OK";
		}
		if (uri.AbsolutePath.EndsWith("/tests/name2.php"))
		{
			Func<Dictionary<string, string>, string, string> field = (r, k) => r.TryGetValue(k, out var v) ? v : "";
			lock (rows) return string.Join("\n", rows.Select(r => string.Join(", ", new[] { "pou_name", "coins", "level", "day" }.Select(k => field(r, k)))));
		}
		return "OK";
	}
}
