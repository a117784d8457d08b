// Plays the game's part for one round: allied units carrying the five passives, run on the
// stand-in of the game's battle types, then each unit's state printed.
using System;
using System.Collections.Generic;
using System.Linq;
using LOR_DiceSystem;
using PELDEREN;

/// <summary>
/// The Random is not seeded, so speed rolls and therefore the printed dice differ between runs.
/// </summary>
static class Program
{
    static void Main()
    {
        Random random = new Random();
        // Each array's passives are bound to one unit below, so a passive acts on the ally named
        // by its key.
        var passives = new Dictionary<string, PassiveAbilityBase[]>
        {
            { "Ally A", new PassiveAbilityBase[] { new PassiveAbility_400001(), new PassiveAbility_400002() } },
            { "Ally B", new PassiveAbilityBase[] { new PassiveAbility_400003(), new PassiveAbility_400004() } },
            { "Ally C", new PassiveAbilityBase[] { new PassiveAbility_400005() } },
        };
        var units = new Dictionary<string, BattleUnitModel>();
        foreach (var entry in passives)
        {
            // A stagger gauge of 200 and a ten-card deck (cards 1 to 10) give the passives' break
            // damage and draws something to lower.
            BattleUnitModel unit = new BattleUnitModel { faction = Faction.Player, hp = 50, breakGauge = 200 };
            unit.allyCardDetail.deck.AddRange(Enumerable.Range(1, 10));
            foreach (PassiveAbilityBase passive in entry.Value)
                passive.owner = unit;
            // Registering with the manager's singleton is what lets GetAliveList return this unit
            // to passives that pick allies.
            BattleObjectManager.instance.AddUnit(unit);
            units[entry.Key] = unit;
        }

        // Round-start hooks run only after all three units are registered, so a passive that
        // chooses among living allies sees every one.
        foreach (PassiveAbilityBase passive in passives.Values.SelectMany(p => p))
            passive.OnRoundStart();

        foreach (var entry in passives)
        {
            BattleUnitModel unit = units[entry.Key];
            for (int i = 0; i < 3; i++)
            {
                // Next(1, 7) gives 1 to 6.
                int roll = random.Next(1, 7);
                // A die's value is the roll plus every passive's adder on that unit, and the third
                // die of each unit is marked broken.
                unit.speedDiceResult.Add(new SpeedDice { value = roll + entry.Value.Sum(p => p.GetSpeedDiceAdder(roll)), breaked = i == 2 });
            }
            // OnRollSpeedDice comes after all three dice are in the list, since a passive may
            // change or reorder the whole list.
            foreach (PassiveAbilityBase passive in entry.Value)
                passive.OnRollSpeedDice();
        }

        // An enemy hits Ally B for 7.
        BattleUnitModel enemy = new BattleUnitModel { faction = Faction.Enemy, hp = 50 };
        // hp is lowered by hand before AfterTakeDamage; the enemy is never registered and serves
        // only as the attacker argument.
        units["Ally B"].hp -= 7;
        foreach (PassiveAbilityBase passive in passives["Ally B"])
            passive.AfterTakeDamage(enemy, 7);

        foreach (var entry in units)
        {
            BattleUnitModel unit = entry.Value;
            Console.WriteLine("{0}: hp {1}, stagger {2}, Strength {3}, Quickness {4}, hand {5}, deck {6}, speed dice [{7}]",
                entry.Key, unit.hp, unit.breakGauge,
                unit.bufListDetail.GetKeywordBufStackThisRound(KeywordBuf.Strength),
                unit.bufListDetail.GetKeywordBufStackThisRound(KeywordBuf.Quickness),
                unit.allyCardDetail.hand.Count, unit.allyCardDetail.deck.Count,
                string.Join(", ", unit.speedDiceResult.Select(d => d.value + (d.breaked ? " (broken)" : ""))));
        }
    }
}
