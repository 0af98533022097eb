using UnityEngine;

// One class: the game's singletons are static.
[TestClass]
public class GameTests
{
    [TestMethod]
    [DataRow("letter 0\nletter 1\nletter 1", "\n off '' | off '' | 'C' | 'T' | 'A' | ''")]
    [DataRow("letter 0\nletter 1\nletter 2", "\n 'T' | 'A' | 'C' | '' | '' | ''")]
    [DataRow("letter 2\nletter 1\nletter 0\nmenu 3", "\nshown: menu 3 navigation 3, coins 40\n hidden | 'Icon1' '40' | 'Icon2' off '80'")]
    [DataRow("menu 1\ncreate 1\ncreate 0", "\n selected | hidden | hidden")]
    [DataRow("menu 2\nedit 1\nedit 0", "\n selected | hidden | hidden")]
    public void TheStartDoesEachJob(string commands, string lastScreen)
    {
        StringAssert.EndsWith(Run(commands), lastScreen + "\n");
    }

    private static string Run(string commands)
    {
        Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Console.SetIn(new StringReader(commands));
        AppDomain.CurrentDomain.ExecuteAssemblyByName("Example");
        return output.ToString();
    }
}
