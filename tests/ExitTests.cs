/*
 * Checks that closing the category list stops text to speech and ends both the list's thread and
 * the program's main thread.
 */
using System.Threading;
using Obnedor.ObnedorGUI;
using Xunit;

namespace Obnedor.Tests
{
    public class ExitTests
    {
        [Fact]
        public void ClosingAScreenEndsTheSpeechEngineAndEveryThread()
        {
            using (Screens screens = new Screens())
            {
                screens.Tap("vocalizePicture");
                screens.Next<CategoryListForm>();
                // Captured while the list is still open, because the thread is joined after the
                // close.
                Thread list = screens.Get(() => Thread.CurrentThread);

                Assert.Equal(new[] { "endTTS" }, Native.Printed(() => screens.Close()));
                Assert.True(list.Join(10000));
                Assert.False(screens.Main.IsAlive);
            }
        }
    }
}
