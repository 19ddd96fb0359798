/* Stand-in for the device's speech engine "Storage Card\testdll.dll" (startTTS, readTTS, endTTS),
 * which cannot be had here. Each word is spoken by espeak-ng with the Turkish voice, its audio
 * (16-bit mono PCM at espeak-ng's rate) is appended to tts_output.raw in the working folder, and
 * the word is printed with its sample count on standard output. espeak-ng is set up once a process
 * and left to the process's end, as it hangs when set up again after espeak_Terminate. Mapped to the
 * DllImport name by the dllmap in App.config. */
#include <stdio.h>
#include <string.h>
#include <espeak-ng/speak_lib.h>

static FILE *audio = NULL;
static long samples = 0;
static int ready = 0;

static int collect(short *wav, int count, espeak_EVENT *events)
{
    (void)events;
    if (wav != NULL && count > 0)
    {
        samples += count;
        fwrite(wav, sizeof(short), count, audio);
    }
    return 0;
}

void startTTS(void)
{
    if (!ready)
    {
        espeak_Initialize(AUDIO_OUTPUT_SYNCHRONOUS, 0, NULL, 0);
        espeak_SetSynthCallback(collect);
        espeak_SetVoiceByName("tr");
        ready = 1;
    }
    audio = fopen("tts_output.raw", "ab");
    printf("startTTS\n");
    fflush(stdout);
}

/* line holds one word in UTF-8; FormManager.vocalizeString passes its bytes with no length, so it
 * is read up to the first zero byte. */
void readTTS(const char *line)
{
    samples = 0;
    espeak_Synth(line, strlen(line) + 1, 0, POS_CHARACTER, 0, espeakCHARS_UTF8, NULL, NULL);
    fflush(audio);
    printf("readTTS [%s] %ld samples\n", line, samples);
    fflush(stdout);
}

void endTTS(void)
{
    fclose(audio);
    audio = NULL;
    printf("endTTS\n");
    fflush(stdout);
}
