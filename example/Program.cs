// The start: makes the scene, then turns typed commands into clicks.
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

List<GameObject> gameObjects = [];
List<GameObject> menus = [];
Add<AudioManager>().uiAudioClips = [new AudioClip { name = "Click" }, new AudioClip { name = "Coin" }];
Add<CurrencyManager>();
ProfileManager profileManager = Add<ProfileManager>();
Add<SaveLoadManager>();
// The four UIs given menus become menus 0 to 3 in this order, matching the commands, clicks and
// items arrays below.
GameLogic gameLogic = Add<GameLogic>(menus);
ProfileCreationUI profileCreationUI = Add<ProfileCreationUI>(menus);
ProfileEditUI profileEditUI = Add<ProfileEditUI>(menus);
StoreUI storeUI = Add<StoreUI>(menus);
// Letter object i shows letters[i], so in the tests clicking letters 2, 1, 0 spells CAT and earns
// 40 coins.
gameLogic.letters = "TAC";
gameLogic.answer = "CAT";
gameLogic.normalCurrencyReward = 40;
Color selectedColor = profileCreationUI.selectedColor = profileEditUI.selectedColor = new Color(1, 1, 0, 1);
for (int i = 0; i < 3; i++)
{
    Add<ThisNormalLetterUI>(gameLogic.normalLettersGameObjects).normalLetterGameIndex = i;
    Add<ThisAnswerLetterUI>(gameLogic.answerLettersGameObjects);
    // Icon i costs i * 40, giving 0, 40 and 80, and only icon 0 starts unlocked.
    profileManager.profileIconsData.Add(new ProfileIconData { normalCurrencyCostToUnlock = i * 40 });
    profileManager.profileIconsSaveData.Add(new ProfileIconSaveData { unlocked = i == 0 });
    profileCreationUI.profileIconBackgroundImages.Add(Add<ThisProfileIconCreationUI>(profileCreationUI.profileIconsGameObjects).profileIconBackgroundImage);
    profileEditUI.profileIconBackgroundImages.Add(Add<ThisProfileIconEditUI>(profileEditUI.profileIconsGameObjects).profileIconBackgroundImage);
    Add<ThisProfileIconStoreUI>(storeUI.profileIconsGameObjects).profileIconNameText.text = "Icon" + i;
}
List<GameObject>[] items = [gameLogic.normalLettersGameObjects, profileCreationUI.profileIconsGameObjects, profileEditUI.profileIconsGameObjects, storeUI.profileIconsGameObjects];
UIManager uiManager = Add<UIManager>();
menus.ForEach(menu => uiManager.uiObjects.Add(new UI { uiGameObject = menu, hasNavigation = true, navigationGameObject = new GameObject(), activeNavigationGameObject = new GameObject() }));
gameObjects.ForEach(gameObject => gameObject.SendMessage("Start"));
// Starts on menu 0, the letter game, so letter commands work without a menu command first.
uiManager.ChangeUI(0, false);
string[] commands = { "letter", "create", "edit", "buy" };
string[] clicks = { "AddInput", "SelectProfileIcon", "SelectProfileIcon", "PurchaseProfileIcon" };
// The first pass uses an empty line, which prints the help and the start screen. The loop ends
// when input runs out.
for (string line = ""; line != null; line = Console.ReadLine())
{
    string[] words = line.Split(' ');
    int menu = Array.IndexOf(commands, words[0]);
    // Anything but exactly one word after the command, or a word that is not a number, gives -1.
    int index = words.Length == 2 && int.TryParse(words[1], out int number) == true ? number : -1;
    if (words[0] == "menu" && index >= 0 && index < items.Length)
    {
        uiManager.ChangeUI(index);
    }
    else if (menu == uiManager.selectedMenu && items[menu].ElementAtOrDefault(index)?.activeSelf == true)
    {
        // Reached only when the command belongs to the shown menu and names an existing, active
        // item. ElementAtOrDefault gives null for an index out of range, including -1.
        items[menu][index].SendMessage(clicks[menu]);
    }
    else
    {
        Console.WriteLine("commands: menu N, letter N, create N, edit N, buy N");
    }
    // OnGUI refreshes shown text, such as each answer slot's letter, before the screen is printed.
    gameObjects.ForEach(gameObject => gameObject.SendMessage("OnGUI"));
    Console.WriteLine("shown:" + string.Concat(uiManager.uiObjects.Select((ui, i) => (ui.uiGameObject.activeSelf == true ? " menu " + i : "") + (ui.navigationGameObject.activeSelf == true ? " navigation " + i : ""))) + ", coins " + CurrencyManager.instance.normalCurrency);
    // Each item of the shown menu, plus the answer slots on menu 0, prints as ' hidden' if
    // inactive. Otherwise each public field adds a Text as quoted text, ' off' for a Button that
    // is not interactable, and ' selected' for an Image in the selected colour.
    Console.WriteLine(string.Join(" |", items[uiManager.selectedMenu].Concat(uiManager.selectedMenu == 0 ? gameLogic.answerLettersGameObjects : []).Select(item => item.activeSelf == false ? " hidden" : string.Concat(item.GetComponent<MonoBehaviour>().GetType().GetFields().Select(field => field.GetValue(item.GetComponent<MonoBehaviour>()) switch
    {
        Text text => " '" + text.text + "'",
        Button button when button.interactable == false => " off",
        Image image when image.color == selectedColor => " selected",
        _ => ""
    })))));
}

// Makes a GameObject holding one T and adds it to the list given. Each public field whose type has
// a parameterless constructor gets a new instance, so lists and UI parts start non-null.
T Add<T>(List<GameObject> list = null) where T : MonoBehaviour, new()
{
    gameObjects.Add(new GameObject());
    list?.Add(gameObjects.Last());
    T component = gameObjects.Last().AddComponent<T>();
    foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public).Where(field => field.FieldType.GetConstructor([]) != null))
    {
        field.SetValue(component, Activator.CreateInstance(field.FieldType));
    }
    return component;
}
