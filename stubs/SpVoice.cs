// Stand-in for the SAPI voice (a COM object, none under Mono): CreateObject("SAPI.SpVoice") finds it by its
// ProgId. It hands the text to espeak-ng, which writes speech.wav in the working folder (no sound device here).
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace CylaTec
{
	[ProgId("SAPI.SpVoice")]
	public class SpVoice
	{
		public int Speak(string text, int flags)
		{
			ProcessStartInfo info = new ProcessStartInfo("espeak-ng", "--stdin -w speech.wav") { UseShellExecute = false, RedirectStandardInput = true };
			using (Process espeak = Process.Start(info))
			{
				espeak.StandardInput.Write(text);
				espeak.StandardInput.Close();
				espeak.WaitForExit();
				return espeak.ExitCode;
			}
		}
	}
}
