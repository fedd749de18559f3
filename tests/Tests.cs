/*
 * Checks with xUnit that jobRegister.Read takes the Via and User-Agent values from header lines,
 * and that a separate cat program copies standard input to standard output unchanged.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using SipServer;
using Xunit;

public class Tests
{
    [Fact]
    public void RegisterKeepsViaAndUserAgent()
    {
        jobRegister job = new jobRegister(new User());
        job.Read(new List<string> { "REGISTER sip:a SIP/2.0", "Via: v", "User-Agent: ua", "CSeq: 1" });
        Assert.Equal("v", job.Via);
        Assert.Equal("ua", job.UserAgent);
    }

    [Fact]
    public void LastHeaderWinsAndNoColonKeepsLine()
    {
        jobRegister job = new jobRegister(new User());
        // The second Via replaces the first, and the line without a colon still sets UserAgent,
        // with its trailing space trimmed.
        job.Read(new List<string> { "Via: a", "Via: b", "User-Agent x " });
        Assert.Equal("b", job.Via);
        Assert.Equal("User-Agent x", job.UserAgent);
    }

    [Fact]
    public void CatCopiesInputUnchanged()
    {
        ProcessStartInfo info = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "cat.dll"));
        info.RedirectStandardInput = info.RedirectStandardOutput = true;
        using Process cat = Process.Start(info);
        cat.StandardInput.Write("one\ntwo\n");
        // Closing input sends end-of-file, so ReadToEnd can return once cat finishes writing.
        cat.StandardInput.Close();
        Assert.Equal("one\ntwo\n", cat.StandardOutput.ReadToEnd());
    }
}
