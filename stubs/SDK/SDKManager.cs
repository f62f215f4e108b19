// Stand-in for the payment and ad SDK behind SDKManager (billing, ads): it cannot be had here.
// A purchase answers unpaid and grants nothing; only a test's own call (AnswerPaidForTest) makes it answer paid,
// and then it reports the success to the game's BuyInfoModel.BuySuccess(). Ads show nothing.
using System;
using System.Reflection;

public class SDKManager
{
    public static readonly SDKManager Instance = new SDKManager();
    internal bool answerPaid;
    public object lastGood;

    public void AnswerPaidForTest(bool paid) { answerPaid = paid; }

    public void StartBuyGood(object info)
    {
        lastGood = info;
        if (!answerPaid) { UnityEngine.Debug.Log("SDKManager: purchase not paid"); return; }
        foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
        {
            Type t = a.GetType("BuyInfoModel");
            if (t != null) { t.GetMethod("BuySuccess", BindingFlags.Public | BindingFlags.Static).Invoke(null, null); return; }
        }
    }

    public void ShowAds(bool show) { }
}
