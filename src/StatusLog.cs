using System.Diagnostics;
using System.Windows.Forms;

/// <summary>The log of a radio session: each step with its text, whether it was done, and the errors.</summary>
internal static class StatusLog
{
	private static string step;

	/// <summary>Starts a step.</summary>
	public static void StartStep(string text)
	{
		step = text;
		Trace.WriteLine(text);
	}

	/// <summary>Marks the step done.</summary>
	public static void StepDone()
	{
		Trace.WriteLine(step + ": done");
	}

	/// <summary>Marks the step failed.</summary>
	public static void StepFailed()
	{
		Trace.WriteLine(step + ": failed");
	}

	/// <summary>Marks the whole session done.</summary>
	public static void SessionDone()
	{
		Trace.WriteLine("Session done");
	}

	/// <summary>Logs an error.</summary>
	public static void Error(string text)
	{
		Trace.WriteLine("Error: " + text);
	}
}

/// <summary>Shows a message over a form, from whichever thread the session runs on.</summary>
internal static class MessageDisplay
{
	public static void Show(Form form, string text)
	{
		Show(form, text, string.Empty);
	}

	public static void Show(Form form, string text, string caption)
	{
		if (form.InvokeRequired)
		{
			form.Invoke((MethodInvoker)delegate { MessageBox.Show(form, text, caption); });
			return;
		}
		MessageBox.Show(form, text, caption);
	}
}

internal static class SerialValidator
{
	/// <summary>Whether a text is a serial number: 1 to 16 letters and digits.</summary>
	public static bool IsValid(string text)
	{
		if (string.IsNullOrEmpty(text) || text.Length > 16)
		{
			return false;
		}
		foreach (char c in text)
		{
			if (!char.IsLetterOrDigit(c))
			{
				return false;
			}
		}
		return true;
	}
}
