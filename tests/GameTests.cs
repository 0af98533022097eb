/*
 * Runs the example program on typed commands and checks the end of its printed output. Run feeds
 * the commands as console input and executes the Example assembly in this process. NewGame gives
 * each test a new temporary save folder, so no save carries over between tests.
 */
using UnityEngine;

// One class: the game's singletons are static.
[TestClass]
public class GameTests
{
    [TestInitialize]
    public void NewGame()
    {
        Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
    }

    [TestMethod]
    [DataRow("letter 0\nletter 1\nletter 1", " off '' | off '' | 'C' | 'T' | 'A' | ''")]
    [DataRow("letter 0\nletter 1\nletter 2", " 'T' | 'A' | 'C' | '' | '' | ''")]
    [DataRow("letter 2\nletter 1\nletter 0\nmenu 3", "shown: menu 3 navigation 3, coins 40\n hidden | 'Icon1' '40' | 'Icon2' off '80'")]
    [DataRow("menu 1\ncreate 1\ncreate 0", " selected | hidden | hidden")]
    [DataRow("menu 2\nedit 1\nedit 0", " selected | hidden | hidden")]
    public void TheStartDoesEachJob(string commands, string lastScreen)
    {
        StringAssert.EndsWith(Run(commands), lastScreen);
    }

    [TestMethod]
    public void CoinsAndUnlockedIconsAreSavedAndLoaded()
    {
        Run("letter 2\nletter 1\nletter 0");
        // The second and third runs share the first run's folder and start from its save. Its 40
        // coins buy icon 1, leaving 0, and the third run still finds icon 1 unlocked.
        StringAssert.EndsWith(Run("menu 3\nbuy 1\nmenu 1\ncreate 0\ncreate 1"), "coins 0\n | selected | hidden");
        StringAssert.EndsWith(Run("menu 2\nedit 1"), "\n | selected | hidden");
    }

    private static string Run(string commands)
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Console.SetIn(new StringReader(commands));
        AppDomain.CurrentDomain.ExecuteAssemblyByName("Example");
        return output.ToString().TrimEnd();
    }
}
