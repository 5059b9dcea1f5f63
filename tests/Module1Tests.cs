/*
 * Runs Module1.Main and checks the speech it produces. The constructor points SPEECH_WAV at a
 * fresh temp path, so the stub synthesizer has espeak-ng write a WAV file there. Each test then
 * compares that file with a direct espeak-ng rendering of the expected voice and text. Dispose
 * clears the variable and deletes the file.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace STspeech.Tests
{
	public class Module1Tests : IDisposable
	{
		private readonly string wavPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".wav");

		public Module1Tests()
		{
			Environment.SetEnvironmentVariable("SPEECH_WAV", wavPath);
		}

		public void Dispose()
		{
			Environment.SetEnvironmentVariable("SPEECH_WAV", null);
			File.Delete(wavPath);
		}

		[Fact]
		public void EnglishSpeaksTheWordsWithTheLastEnUsVoice()
		{
			Module1.Main(new string[] { "eng", "Hello", "world" });
			Assert.Equal(EspeakRendering("en-us-nyc", " Hello world"), File.ReadAllBytes(wavPath));
		}

		[Fact]
		public void OtherLanguageSpeaksWithTheJapaneseVoice()
		{
			Module1.Main(new string[] { "jpn", "こんにちは" });
			Assert.Equal(EspeakRendering("ja", " こんにちは"), File.ReadAllBytes(wavPath));
		}

		[Fact]
		public void NoArgumentsEndsWithoutSpeaking()
		{
			Module1.Main(new string[0]);
			// If the file does not exist, Speak was never reached while SPEECH_WAV was set.
			Assert.False(File.Exists(wavPath));
		}

		/// <summary>
		/// Passes the text as a quoted command-line argument rather than on stdin, and returns the
		/// bytes of the WAV it writes.
		/// </summary>
		private static byte[] EspeakRendering(string voice, string text)
		{
			string path = Path.GetTempFileName();
			ProcessStartInfo startInfo = new ProcessStartInfo("espeak-ng", "-v " + voice + " -w \"" + path + "\" \"" + text + "\"");
			startInfo.UseShellExecute = false;
			using (Process process = Process.Start(startInfo))
			{
				process.WaitForExit();
			}
			byte[] bytes = File.ReadAllBytes(path);
			File.Delete(path);
			return bytes;
		}
	}
}
