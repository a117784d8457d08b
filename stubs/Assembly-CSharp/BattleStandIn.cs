// Stand-in for the card-battle game's own battle types (its Assembly-CSharp), which the game hands
// to the mod at run time. It is not the game: it holds only what the PELDEREN passives call, plus
// what a host needs to set up a battle, and each call keeps its effect in plain state that can be
// read back.
using System;
using System.Collections.Generic;
using LOR_DiceSystem;

namespace LOR_DiceSystem
{
    public class Dice
    {
        public int value;
    }

    public class SpeedDice : Dice
    {
        public bool breaked;
    }
}

public enum Faction { Player, Enemy }

public enum KeywordBuf { None, Strength, Quickness }

public enum DamageType { Passive }

public enum AtkResist { Normal }

public class PassiveAbilityBase
{
    public BattleUnitModel owner;

    public virtual void OnRoundStart() { }

    public virtual void AfterTakeDamage(BattleUnitModel attacker, int dmg) { }

    public virtual void OnRollSpeedDice() { }

    public virtual int GetSpeedDiceAdder(int speedDiceResult)
    {
        return 0;
    }
}

public class BattleUnitModel
{
    public Faction faction;
    public int hp;
    public int breakGauge;
    public BattleUnitBufListDetail bufListDetail = new BattleUnitBufListDetail();
    public BattleAllyCardDetail allyCardDetail = new BattleAllyCardDetail();
    public List<SpeedDice> speedDiceResult = new List<SpeedDice>();

    public bool IsDead()
    {
        return hp <= 0;
    }

    /// <summary>
    /// Lowers the stagger gauge by the damage. The type, attacker, resistance and keyword are
    /// taken as the game takes them, and change nothing here.
    /// </summary>
    public void TakeBreakDamage(int damage, DamageType type, BattleUnitModel attacker, AtkResist atkResist, KeywordBuf keyword)
    {
        breakGauge -= damage;
    }
}

public class BattleUnitBufListDetail
{
    private readonly Dictionary<KeywordBuf, int> _thisRound = new Dictionary<KeywordBuf, int>();

    public void AddKeywordBufThisRoundByEtc(KeywordBuf bufType, int stack, BattleUnitModel actor)
    {
        _thisRound[bufType] = GetKeywordBufStackThisRound(bufType) + stack;
    }

    public int GetKeywordBufStackThisRound(KeywordBuf bufType)
    {
        int stack;
        _thisRound.TryGetValue(bufType, out stack);
        return stack;
    }
}

public class BattleAllyCardDetail
{
    public List<int> deck = new List<int>();
    public List<int> hand = new List<int>();

    /// <summary>Moves cards from the top of the deck to the hand, as many as the deck holds.</summary>
    public void DrawCards(int count)
    {
        int drawn = Math.Min(count, deck.Count);
        hand.AddRange(deck.GetRange(0, drawn));
        deck.RemoveRange(0, drawn);
    }
}

public class BattleObjectManager
{
    public static BattleObjectManager instance = new BattleObjectManager();

    private readonly List<BattleUnitModel> _units = new List<BattleUnitModel>();

    public void AddUnit(BattleUnitModel unit)
    {
        _units.Add(unit);
    }

    public void Clear()
    {
        _units.Clear();
    }

    /// <summary>A new list on every call, so a caller may remove from it.</summary>
    public List<BattleUnitModel> GetAliveList(Faction faction)
    {
        return _units.FindAll(unit => unit.faction == faction && !unit.IsDead());
    }
}

public static class RandomUtil
{
    private static readonly Random _random = new Random();

    public static T SelectOne<T>(List<T> list)
    {
        return list[_random.Next(list.Count)];
    }
}
