using UnityEngine;
using Xunit;

// One class: the game's singletons are static.
public class GameTests
{
    public GameTests()
    {
        Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
        Console.SetIn(new StringReader(""));
    }

    [Fact]
    public void ChangeUIShowsOnlyTheChosenMenuAndItsNavigation()
    {
        Program.Main();
        List<UI> uiObjects = Program.uiManager.uiObjects;
        uiObjects[1].hasNavigation = false;
        uiObjects[1].navigationGameObject.SetActive(true);
        Program.uiManager.ChangeUI(3);
        Assert.Equal("0001 0101", string.Concat(uiObjects.Select(ui => ui.uiGameObject.activeSelf == true ? 1 : 0)) + " " + string.Concat(uiObjects.Select(ui => ui.navigationGameObject.activeSelf == true ? 1 : 0)));
    }

    [Theory]
    [InlineData("letter 0\nletter 1\nletter 1", "'' | '' | 'C' | 'O' | 'T' | 'A' | ''")]
    [InlineData("letter 0\nletter 1\nletter 2", "'T' | 'A' | 'C' | 'O' | '' | '' | ''")]
    [InlineData("letter 2\nletter 1\nletter 0", "coins 40\n '' | '' | '' | 'O' | 'C' | 'A' | 'T'")]
    [InlineData("menu 1\ncreate 1\ncreate 0", " selected | hidden | hidden")]
    [InlineData("menu 2\nedit 1\nedit 0", " selected | hidden | hidden")]
    public void TheStartDoesEachJob(string commands, string lastScreen)
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Console.SetIn(new StringReader(commands));
        Program.Main();
        Assert.EndsWith(lastScreen, output.ToString().Trim());
        Assert.Equal(lastScreen.Contains("coins 40"), File.Exists(Path.Combine(Application.persistentDataPath, "SaveData.json")));
    }
}
