using System.Collections.Generic;
using System.Linq;
using LOR_DiceSystem;
using PELDEREN;
using Xunit;

// The code under test keeps singletons, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PassiveTests
{
    static BattleUnitModel Unit(PassiveAbilityBase passive = null, int hp = 10)
    {
        // The default hp of 10 keeps the unit alive, while hp 0 makes IsDead true.
        BattleUnitModel unit = new BattleUnitModel { faction = Faction.Player, hp = hp };
        BattleObjectManager.instance.AddUnit(unit);
        if (passive != null)
            passive.owner = unit;
        return unit;
    }

    static int Stack(BattleUnitModel unit, KeywordBuf buf)
    {
        return unit.bufListDetail.GetKeywordBufStackThisRound(buf);
    }

    [Fact]
    public void Passive400001GivesTwoDifferentLivingAlliesStrength()
    {
        BattleObjectManager.instance.Clear();
        var passive = new PassiveAbility_400001();
        var allies = new List<BattleUnitModel> { Unit(passive), Unit(), Unit() };
        passive.OnRoundStart();
        // The stacks are sorted so the check holds whichever two allies were picked at random: two
        // get 5 and one gets 0.
        Assert.Equal(new[] { 0, 5, 5 }, allies.Select(u => Stack(u, KeywordBuf.Strength)).OrderBy(s => s));

        // With a single living ally, that one gets one grant and the dead one none.
        BattleObjectManager.instance.Clear();
        BattleUnitModel alive = Unit(passive);
        // Here the owner is the only living ally, so it receives a single grant of 5, not 10.
        BattleUnitModel dead = Unit(hp: 0);
        passive.OnRoundStart();
        Assert.Equal(5, Stack(alive, KeywordBuf.Strength));
        Assert.Equal(0, Stack(dead, KeywordBuf.Strength));
    }

    [Fact]
    public void Passive400002DrawsEightCards()
    {
        var passive = new PassiveAbility_400002();
        BattleUnitModel unit = Unit(passive);
        unit.allyCardDetail.deck.AddRange(Enumerable.Range(1, 10));
        passive.OnRoundStart();
        // Drawing takes cards from the top of the deck: cards 1 to 8 go to the hand and 9 and 10
        // stay in the deck.
        Assert.Equal(Enumerable.Range(1, 8), unit.allyCardDetail.hand);
        Assert.Equal(new[] { 9, 10 }, unit.allyCardDetail.deck);
    }

    [Fact]
    public void Passive400003StaggersOnlyOnPositiveDamage()
    {
        var passive = new PassiveAbility_400003();
        BattleUnitModel unit = Unit(passive);
        unit.breakGauge = 150;
        // Zero damage leaves the gauge at 150, and 3 damage lowers it by 100, to 50.
        passive.AfterTakeDamage(null, 0);
        Assert.Equal(150, unit.breakGauge);
        passive.AfterTakeDamage(null, 3);
        Assert.Equal(50, unit.breakGauge);
    }

    [Fact]
    public void Passive400004AddsTwoSpeedAndOneQuickness()
    {
        var passive = new PassiveAbility_400004();
        BattleUnitModel unit = Unit(passive);
        // A roll of 4 gets an adder of 2.
        Assert.Equal(2, passive.GetSpeedDiceAdder(4));
        passive.OnRoundStart();
        Assert.Equal(1, Stack(unit, KeywordBuf.Quickness));
    }

    [Fact]
    public void Passive400005RaisesTiedLowestDiceAndSortsBrokenFirst()
    {
        var passive = new PassiveAbility_400005();
        BattleUnitModel unit = Unit(passive);
        unit.speedDiceResult.AddRange(new[]
        {
            new SpeedDice { value = 3 }, new SpeedDice { value = 2 }, new SpeedDice { value = 5 },
            new SpeedDice { value = 4, breaked = true }, new SpeedDice { value = 2 },
        });
        passive.OnRollSpeedDice();
        // Input 3, 2, 5, 4 (broken), 2: both tied lowest 2s become 1000, the broken 4 moves to the
        // front, and the rest follow from highest down.
        Assert.Equal(new[] { 4, 1000, 1000, 5, 3 }, unit.speedDiceResult.Select(d => d.value));
        Assert.True(unit.speedDiceResult[0].breaked);
    }
}
