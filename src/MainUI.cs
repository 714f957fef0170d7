using UnityEngine;

/// <summary>
/// The town's main interface.
/// </summary>
public class MainUI : MonoBehaviour
{
    public static MainUI Singleton = null;

    void Awake()
    {
        Singleton = this;
    }

    /// <summary>
    /// Opens the stamina purchase box; its confirm sends the purchase.
    /// </summary>
    void OnButtonBuyStamina()
    {
        MessageBox.Show(MessageBox.MB.CONFIRM, UILabelEx.Get("体力不足&是否花费钻石购买体力？"), gameObject, "OnBuyStamina", null);
    }

    void OnBuyStamina()
    {
        TowerNetMsg.Send(CMD_GAME.MAIN_G_MARKET_EVENT_CITY, CMD_GAME.SUB_G_MARKET_BUY_STATMINA);
    }
}
