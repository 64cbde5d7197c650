/*
 * Speaks text aloud through one lazily created System.Speech synthesizer shared by all callers.
 * Speak first rewrites URL separators into words, then gets the synthesizer from Instance. It
 * returns false, logging instead of throwing, when the synthesizer is unavailable or speaking
 * fails.
 */
using System;
using NORVOLIO.Debugging;
using System.Speech.Synthesis;

internal sealed class SpeechAnnouncer {
    private static Logger? logger = LogManager.GetCurrentClassLogger();

    private static SpeechSynthesizer? synender = null;

    static internal SpeechSynthesizer? Instance() {

        // If the constructor throws, the field stays null and the next call tries again. If only
        // voice selection throws, the created synthesizer is kept.
        if (synender == null) {
            try {
                synender = new SpeechSynthesizer();
                synender.SelectVoiceByHints(VoiceGender.Female);
            } catch (Exception ex) {
                logger?.WriteText2("Speek", "Speak API is broken on your PC (" + ex.Message);
            }
        }
        return synender;
    }

    private static void ReplaceWithPronounce(ref String text) {
        text = text.Replace("://", " colon slash slash ");
    }


    public static bool Speak(String text, bool async) {

        try {
            ReplaceWithPronounce(ref text);
            SpeechSynthesizer? sp = Instance();
            if (sp == null) {
                return false;
            }

            if (async) {
                sp.SpeakAsync(text);
            } else {
                sp.Speak(text);
            }

            return true;
        } catch (Exception ex) {
            logger?.Error("Speak error: " + ex.Message);
        }

        return false;
    }
}
