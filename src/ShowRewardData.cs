/*
 * Collects what a reward window shows: a ResBag of seven resource counts, a list of items,
 * experience and a line of text. Static helpers make a bag from numbers or from a config. The add
 * methods then grow the reward, creating the bag on first use, and isEmpty tells whether anything
 * is left to show.
 */
using System.Collections.Generic;
using GameLib.Data;
using GameLogic.Net.Protocol;

/// <summary>
/// A reward as the reward windows show it: resources, items, experience and an optional line of
/// text.
/// </summary>
public class ShowRewardData
{
    public ResBag res;
    public List<ItemData> items = new List<ItemData>();
    public int exp;
    public string showText;

    public static ShowRewardData newRewardData(ResBag res)
    {
        ShowRewardData data = new ShowRewardData();
        data.res = res;
        return data;
    }

    /// <summary>
    /// Only gold must be given and every other resource defaults to 0, so newResBag(50) is a bag of
    /// 50 gold and nothing else.
    /// </summary>
    public static ResBag newResBag(int gold, int diamond = 0, int food = 0, int ironOre = 0, int wood = 0, int crystal = 0, int steel = 0)
    {
        ResBag bag = new ResBag();
        bag.Gold = gold;
        bag.Diamond = diamond;
        bag.Food = food;
        bag.IronOre = ironOre;
        bag.Wood = wood;
        bag.Crystal = crystal;
        bag.Steel = steel;
        return bag;
    }

    public static ResBag newRewBagByConfig(ResBagConfig config)
    {
        return newResBag(config.Gold, config.Diamond, config.Food, config.IronOre, config.Wood, config.Crystal, config.Steel);
    }

    /// <summary>
    /// Items are never merged, so adding id 7 twice gives two separate entries.
    /// </summary>
    public void addItem(int id, int num)
    {
        ItemData item = new ItemData();
        item.Id = id;
        item.Num = num;
        addItem(item);
    }

    public void addItem(ItemData item)
    {
        items.Add(item);
    }

    public void addResNum(ResType type, int num)
    {
        if (res == null)
        {
            res = new ResBag();
        }
        // Only these five resources are counted. Any other ResType value leaves the bag unchanged,
        // apart from creating it above.
        switch (type)
        {
            case ResType.Food:
                res.Food += num;
                break;
            case ResType.IronOre:
                res.IronOre += num;
                break;
            case ResType.Wood:
                res.Wood += num;
                break;
            case ResType.Crystal:
                res.Crystal += num;
                break;
            case ResType.Steel:
                res.Steel += num;
                break;
        }
    }

    public void addResBag(ResBag bag)
    {
        if (res == null)
        {
            res = new ResBag();
        }
        res.Gold += bag.Gold;
        res.Diamond += bag.Diamond;
        res.Food += bag.Food;
        res.IronOre += bag.IronOre;
        res.Wood += bag.Wood;
        res.Crystal += bag.Crystal;
        res.Steel += bag.Steel;
    }

    public bool isEmpty()
    {
        // A missing bag counts as no resources, and any nonzero count makes the reward non-empty,
        // a negative one such as -2 food included. showText is not looked at.
        bool noRes = res == null || (res.Gold == 0 && res.Diamond == 0 && res.Food == 0 && res.IronOre == 0 && res.Wood == 0 && res.Crystal == 0 && res.Steel == 0);
        return noRes && items.Count == 0 && exp == 0;
    }
}
