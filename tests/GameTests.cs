/*
 * Runs the game against a local port that answers one request with a given status text, or not at
 * all. It then checks the recovery panel, the stored address and the console log. Start sends
 * console output to a writer, so notification and reward logs become text to assert on.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Xunit;

public class GameTests {

	StringWriter output = new StringWriter ();

	// Starts the game against a free port that serves status once, or nothing where it is null.
	Program Start (string status) {
		Console.SetOut (output);
		// Binding port 0 lets the system pick a free port; the probe stops so the HttpListener can
		// take that port.
		var probe = new TcpListener (IPAddress.Loopback, 0);
		probe.Start ();
		var host = "http://127.0.0.1:" + ((IPEndPoint) probe.LocalEndpoint).Port;
		probe.Stop ();
		Environment.SetEnvironmentVariable ("WWW_HOST", host);
		using var listener = new HttpListener ();
		if (status != null) {
			listener.Prefixes.Add (host + "/");
			listener.Start ();
			// Only the first request gets an answer, with the status text as its body.
			listener.GetContextAsync ().ContinueWith (t => {
				t.Result.Response.Close (Encoding.UTF8.GetBytes (status), false);
			});
		}
		return new Program ();
	}

	[Theory]
	[InlineData ("Active\nhttps://play.example/next", true)]
	[InlineData ("Active\r\nhttps://play.example/next", true)]
	[InlineData ("Inactive\nhttps://play.example/other", false)]
	public void RecoveryCheckShowsPanelWhenActiveAndKeepsAddress (string status, bool shown) {
		Assert.Equal (shown, Start (status).RecoveryUI.activeSelf);
		// Splitting on '\n' leaves any '\r' on the first line, so both line endings expect the
		// same address.
		Assert.Equal (status.Split ('\n')[1], CheckTextFileFromServer.URLGame);
	}

	[Fact]
	public void RecoveryCheckLeavesPanelHiddenWithNoServer () {
		Assert.False (Start (null).RecoveryUI.activeSelf);
	}

	[Fact]
	public void StartSchedulesDailyReminder () {
		Start (null);
		// 86400 seconds is one day.
		Assert.Contains ("first in 86400 s, then every 86400 s", output.ToString ());
	}

	[Theory]
	[InlineData (50, 50, true)]
	[InlineData (50, 500, false)]
	[InlineData (500, 50, false)]
	public void FreeGemsEarnedOnlyWhenPressAndReleaseAreOnIt (float pressX, float releaseX, bool earned) {
		var program = Start (null);
		// Press and release come in separate frames; x 500 lies well outside the 100 by 40
		// free_gems collider.
		program.Frame (pressX, 20, true);
		program.Frame (releaseX, 20, false);
		Assert.Equal (earned, output.ToString ().Contains ("Reward: GetGems"));
	}
}
