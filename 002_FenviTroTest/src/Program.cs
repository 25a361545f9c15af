/*
 * Entry point that constructs the game and starts it by calling Run.
 */
using FenviTro;

namespace FenviTroTest {
    public class Program {
        public static void Main() {
            MyGame game = new MyGame();
            game.Run();
        }
    }
}
