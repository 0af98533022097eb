/*
 * Runs the letter puzzle. Start gives each letter object its character from letters and lets it
 * show. CheckAnswer joins the answer slots' characters and compares them with answer. A match
 * plays the Coin sound, adds normalCurrencyReward and saves. A full but wrong answer empties every
 * slot and lets each letter show again.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class GameLogic : MonoBehaviour
{
    public static GameLogic instance;

    [Header("UI")]
    public List<GameObject> normalLettersGameObjects;
    public List<GameObject> answerLettersGameObjects;
    public Color defaultColor;
    public Color disabledColor;

    [Header("Variables")]
    public string letters;
    public string answer;
    public int normalCurrencyReward;

    private void Awake()
    {
        instance = this;
    }

    private void Start()
    {
        // letters needs a character for every letter object, or the index throws.
        for (int i = 0; i < normalLettersGameObjects.Count; i++)
        {
            normalLettersGameObjects[i].GetComponent<ThisNormalLetterUI>().letterChar = letters[i];
            normalLettersGameObjects[i].GetComponent<ThisNormalLetterUI>().canShowLetter = true;
        }
    }

    public void CheckAnswer()
    {
        string input = string.Concat(answerLettersGameObjects.Select(slot => slot.GetComponent<ThisAnswerLetterUI>().answerLetterChar));
        if (input == answer)
        {
            AudioManager.instance.PlayUISound("Coin");
            CurrencyManager.instance.normalCurrency += normalCurrencyReward;
            SaveLoadManager.instance.Save();
        }
        else if (input.Contains('\0') == false)
        {
            // '\0' marks an empty slot, so this branch runs only once every slot is filled; a
            // partly filled answer is left as it is.
            foreach (GameObject answerLetterGameObject in answerLettersGameObjects)
            {
                ThisAnswerLetterUI answerLetterUI = answerLetterGameObject.GetComponent<ThisAnswerLetterUI>();
                normalLettersGameObjects[answerLetterUI.letterGameObjectIndex].GetComponent<ThisNormalLetterUI>().canShowLetter = true;
                answerLetterUI.answerLetterChar = '\0';
            }
        }
    }
}
