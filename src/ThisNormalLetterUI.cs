/*
 * A letter tile the player taps to put its character into the answer row. OnGUI repaints the tile
 * on every GUI pass from canShowLetter: with a letter it shows the default color, is clickable and
 * shows its text; without one it is greyed out, not clickable and blank. AddInput clears
 * canShowLetter once the letter is used.
 */
using UnityEngine;
using UnityEngine.UI;

public class ThisNormalLetterUI : MonoBehaviour
{
    [Header("UI")]
    public Image letterBackgroundImage;
    public Button letterButton;
    public Text letterText;

    [Header("Variables")]
    public int normalLetterGameIndex;
    [HideInInspector]
    public char letterChar;
    [HideInInspector]
    public bool canShowLetter;

    private void OnGUI()
    {
        if (canShowLetter == false)
        {
            letterBackgroundImage.color = GameLogic.instance.disabledColor;
            letterButton.interactable = false;
            letterText.text = string.Empty;
        }
        else
        {
            letterBackgroundImage.color = GameLogic.instance.defaultColor;
            letterButton.interactable = true;
            letterText.text = letterChar.ToString();
        }
    }

    public void AddInput()
    {
        if (canShowLetter == true)
        {
            for (int i = 0; i < GameLogic.instance.answerLettersGameObjects.Count; i++)
            {
                // A char of 0 marks an empty answer slot, so the letter goes into the first empty
                // slot in list order. If no slot is empty, the tap does nothing and the tile stays
                // visible.
                if (GameLogic.instance.answerLettersGameObjects[i].GetComponent<ThisAnswerLetterUI>().answerLetterChar == 0)
                {
                    AudioManager.instance.PlayUISound("Click");
                    canShowLetter = false;
                    GameLogic.instance.answerLettersGameObjects[i].GetComponent<ThisAnswerLetterUI>().answerLetterChar = letterChar;
                    // The slot records the index of the tile that filled it.
                    GameLogic.instance.answerLettersGameObjects[i].GetComponent<ThisAnswerLetterUI>().letterGameObjectIndex = normalLetterGameIndex;
                    // Called only after the slot holds its letter, so the check sees the new
                    // input.
                    GameLogic.instance.CheckAnswer();
                    // Stops after one slot, so one tap fills at most one slot.
                    break;
                }
            }
        }
    }
}
