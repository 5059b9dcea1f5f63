// Stand-in for Windows' System.Speech, which Mono lacks: it hands the voices and the speech to espeak-ng.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.Text;

namespace System.Speech.Synthesis
{
	public sealed class SpeechSynthesizer : IDisposable
	{
		private string voiceName;

		/// <summary>
		/// Each voice's name is an espeak-ng language code. System.Speech instead gives the voice's
		/// own name.
		/// </summary>
		public ReadOnlyCollection<InstalledVoice> GetInstalledVoices()
		{
			List<InstalledVoice> voices = new List<InstalledVoice>();
			string[] lines = Espeak("--voices", null).Split('\n');
			// The first line holds the column titles; the second column is the language. A language
			// that Mono makes no specific culture of throws, and is left out.
			for (int lineIndex = 1; lineIndex < lines.Length; lineIndex++)
			{
				string[] columns = lines[lineIndex].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
				if (columns.Length < 2)
				{
					continue;
				}
				try
				{
					voices.Add(new InstalledVoice(new VoiceInfo(columns[1], CultureInfo.CreateSpecificCulture(columns[1]))));
				}
				catch (Exception)
				{
				}
			}
			return voices.AsReadOnly();
		}

		/// <summary>
		/// The name is stored without any check. System.Speech throws when no installed voice
		/// matches it.
		/// </summary>
		public void SelectVoice(string name)
		{
			voiceName = name;
		}

		public void Speak(string textToSpeak)
		{
			string arguments = "--stdin";
			if (voiceName != null)
			{
				arguments = arguments + " -v " + voiceName;
			}
			string wavPath = Environment.GetEnvironmentVariable("SPEECH_WAV");
			if (!string.IsNullOrEmpty(wavPath))
			{
				arguments = arguments + " -w \"" + wavPath + "\"";
			}
			Espeak(arguments, textToSpeak);
		}

		public void Dispose()
		{
		}

		private static string Espeak(string arguments, string input)
		{
			ProcessStartInfo startInfo = new ProcessStartInfo("espeak-ng", arguments);
			startInfo.UseShellExecute = false;
			startInfo.RedirectStandardInput = true;
			startInfo.RedirectStandardOutput = true;
			using (Process process = Process.Start(startInfo))
			{
				byte[] bytes = Encoding.UTF8.GetBytes(input ?? "");
				process.StandardInput.BaseStream.Write(bytes, 0, bytes.Length);
				process.StandardInput.Close();
				string output = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				return output;
			}
		}
	}

	public class InstalledVoice
	{
		internal InstalledVoice(VoiceInfo voiceInfo)
		{
			VoiceInfo = voiceInfo;
		}

		public VoiceInfo VoiceInfo { get; }
	}

	public class VoiceInfo
	{
		internal VoiceInfo(string name, CultureInfo culture)
		{
			Name = name;
			Culture = culture;
		}

		public string Name { get; }

		public CultureInfo Culture { get; }
	}
}
