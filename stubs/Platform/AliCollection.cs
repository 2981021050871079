// Stand-in for the analytics service (AliCollection): reports are accepted and dropped; a report the game holds back until the server confirms (Push) is run by Pop.
using System;
using System.Collections;
using System.Collections.Generic;

public class AliCollection
{
    public static bool createRoleTag;

    private Dictionary<string, Action> _pending = new Dictionary<string, Action>();

    public void Push(string key, Action report)
    {
        _pending[key] = report;
    }

    public void Pop(string key)
    {
        Action report;
        if (_pending.TryGetValue(key, out report))
        {
            _pending.Remove(key);
            report();
        }
    }

    public static void appActivation() { }
    public static void appStartup() { }
    public static void firstOpenLogin() { }
    public static void createUser(string account) { }
    public static void onlineUser(string account) { }
    public static void offlineUser() { }
    public static void createRole() { }
    public static void offlineRole() { }
    public static void levelUpTo() { }
    public static void startActivity(string activity) { }
    public static void finishActivity(string activity, bool success, long seconds) { }
    public static void gainCoins(string reason, string coin, long num) { }
    public static void gainItems(string reason, object item, long num) { }
    public static void gainItems(string reason, IList items, IList nums) { }
    public static void consumeCoins(string reason, string coin, long num) { }
    public static void consumeCoins(string reason, object shopbatch) { }
    public static void consumeForItems(string reason, object shopbatch) { }
    public static void consumeForItems(string reason, object item, long num) { }
    public static void consumeForItems(string reason, IList items, IList nums) { }
    public static void consumeForItems(string reason, string coin, long price, string item, long num) { }
    public static void useItems(string reason, object item, long num) { }
    public static void payForCoins(long cash, string coin, long num) { }
    public static void chargeOk(long rmb, string payway) { }
    public static void chargeFailed(long rmb, string reason, string payway) { }
}
