/*
 * Holds the coin count, which other code reaches through the instance that Awake sets.
 */
using UnityEngine;

public class CurrencyManager : MonoBehaviour
{
    public static CurrencyManager instance;

    [Header("Variables")]
    public int normalCurrency;

    private void Awake()
    {
        instance = this;
    }
}
