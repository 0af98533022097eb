/*
 * One answer slot. OnGUI shows its character, or empty text while it holds '\0', the empty-slot
 * value GameLogic checks for.
 */
using UnityEngine;
using UnityEngine.UI;

public class ThisAnswerLetterUI : MonoBehaviour
{
    [Header("UI")]
    public Text answerLetterText;

    [HideInInspector]
    public char answerLetterChar;
    [HideInInspector]
    public int letterGameObjectIndex;

    private void OnGUI()
    {
        answerLetterText.text = answerLetterChar == 0 ? string.Empty : answerLetterChar.ToString();
    }
}
