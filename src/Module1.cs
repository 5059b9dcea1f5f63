/*
 * Speaks command-line text aloud: the first argument chooses an English or Japanese voice and the
 * remaining arguments become the spoken text; any failure ends the program silently.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Speech.Synthesis;

namespace STspeech
{
	[StandardModule]
	internal sealed class Module1
	{
		[STAThread]
		public static void Main(string[] CmdArgs)
		{
			string[] args = null;
			int count = 0;
			foreach (string arg in CmdArgs)
			{
				checked
				{
					count++;
					// Each pass reallocates one slot larger than count, leaving a trailing null
					// slot; three arguments give length 4.
					args = (string[])Utils.CopyArray(args, new string[count + 1]);
					args[count - 1] = arg;
				}
			}
			if (args == null)
			{
				return;
			}
			SpeechSynthesizer speechSynthesizer = null;
			string words = "";
			// Case-sensitive prefix match, so "english" also selects English.
			string languagePrefix = Strings.Left(args[0], 3);
			checked
			{
				// UBound equals count, so this is the last real argument; "eng hello world" yields
				// " hello world".
				int lastIndex = Information.UBound(args, 1) - 1;
				for (int argIndex = 1; argIndex <= lastIndex; argIndex++)
				{
					words = words + " " + CmdArgs[argIndex];
				}
				try
				{
					speechSynthesizer = new SpeechSynthesizer();
				}
				catch (Exception projectError)
				{
					ProjectData.SetProjectError(projectError);
					ProjectData.ClearProjectError();
					return;
				}
				if (Operators.CompareString(languagePrefix, "eng", false) == 0)
				{
					// Later matches overwrite earlier ones, so the last matching voice wins; with
					// none, the default voice speaks.
					foreach (InstalledVoice installedVoice in speechSynthesizer.GetInstalledVoices())
					{
						VoiceInfo voiceInfo = installedVoice.VoiceInfo;
						if (Operators.CompareString(voiceInfo.Culture.ToString(), "en-US", false) == 0)
						{
							speechSynthesizer.SelectVoice(voiceInfo.Name);
						}
					}
				}
				else
				{
					foreach (InstalledVoice installedVoice in speechSynthesizer.GetInstalledVoices())
					{
						VoiceInfo voiceInfo = installedVoice.VoiceInfo;
						// Any culture name containing "JP" matches, such as ja-JP.
						if (Strings.InStr(voiceInfo.Culture.ToString(), "JP", CompareMethod.Binary) > 0)
						{
							speechSynthesizer.SelectVoice(voiceInfo.Name);
						}
					}
				}
				try
				{
					speechSynthesizer.Speak(words);
				}
				catch (Exception projectError)
				{
					ProjectData.SetProjectError(projectError);
					ProjectData.ClearProjectError();
				}
				finally
				{
					speechSynthesizer.Dispose();
				}
			}
		}
	}
}
