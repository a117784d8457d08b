/*
 * Five passive abilities, each overriding one or two battle hooks of PassiveAbilityBase for its
 * owner unit. Round-start hooks grant keyword buffs or draw cards, one hook answers damage taken
 * with break damage, and one rewrites the rolled speed dice and re-sorts them. The classes share
 * no state with each other.
 */
using System;
using System.Collections.Generic;
using LOR_DiceSystem;

namespace PELDEREN
{
    public class PassiveAbility_400001 : PassiveAbilityBase
    {
        public override void OnRoundStart()
        {
            // The list comes from the owner's faction, so the owner itself can be one of the
            // picks.
            List<BattleUnitModel> aliveList = BattleObjectManager.instance.GetAliveList(base.owner.faction);
            int picksLeft = 2;
            // Both count checks are needed: picksLeft caps the picks at two, and the size check
            // stops SelectOne from running on an empty list.
            while (aliveList.Count > 0 && picksLeft > 0)
            {
                BattleUnitModel item = RandomUtil.SelectOne(aliveList);
                // Taking out the picked unit stops it being picked twice, so up to two different
                // units each get 5 Strength; with a single unit alive, only that one is buffed.
                aliveList.Remove(item);
                item.bufListDetail.AddKeywordBufThisRoundByEtc(KeywordBuf.Strength, 5, null);
                picksLeft--;
            }
        }
    }

    public class PassiveAbility_400002 : PassiveAbilityBase
    {
        public override void OnRoundStart()
        {
            // Draws eight cards at the start of every round.
            base.owner.allyCardDetail.DrawCards(8);
        }
    }

    public class PassiveAbility_400003 : PassiveAbilityBase
    {
        public override void AfterTakeDamage(BattleUnitModel attacker, int dmg)
        {
            // Zero damage does not trigger this; any hit for more than zero deals a flat 100 break
            // damage to the owner, with the owner as source.
            if (dmg > 0)
            {
                base.owner.TakeBreakDamage(100, DamageType.Passive, base.owner, AtkResist.Normal, KeywordBuf.None);
            }
        }
    }

    public class PassiveAbility_400005 : PassiveAbilityBase
    {
        public override void OnRollSpeedDice()
        {
            // Starts at 1000, so if no die is below 1000 (or there are no dice) the minimum stays
            // 1000.
            int minValue = 1000;
            foreach (SpeedDice speedDice in this.owner.speedDiceResult)
            {
                if (speedDice.value < minValue)
                {
                    minValue = speedDice.value;
                }
            }

            // Every die tied at the lowest value is raised, e.g. rolls 3, 3, 5 become 1000, 1000,
            // 5.
            foreach (SpeedDice speedDice in this.owner.speedDiceResult.FindAll(x => x.value == minValue))
            {
                speedDice.value = 1000;
            }

            // Broken dice sort first; each group then runs from high to low value, so the raised
            // dice move to the front among the unbroken ones.
            this.owner.speedDiceResult.Sort(delegate(SpeedDice d1, SpeedDice d2)
            {
                int result;
                if (d1.breaked && d2.breaked)
                {
                    if (d1.value > d2.value)
                    {
                        result = -1;
                    }
                    else
                    {
                        if (d1.value < d2.value)
                        {
                            result = 1;
                        }
                        else
                        {
                            result = 0;
                        }
                    }
                }
                else
                {
                    if (d1.breaked && !d2.breaked)
                    {
                        result = -1;
                    }
                    else
                    {
                        if (!d1.breaked && d2.breaked)
                        {
                            result = 1;
                        }
                        else
                        {
                            if (d1.value > d2.value)
                            {
                                result = -1;
                            }
                            else
                            {
                                if (d1.value < d2.value)
                                {
                                    result = 1;
                                }
                                else
                                {
                                    result = 0;
                                }
                            }
                        }
                    }
                }

                return result;
            });
        }
    }

    public class PassiveAbility_400004 : PassiveAbilityBase
    {
        public override int GetSpeedDiceAdder(int speedDiceResult)
        {
            // Adds a flat 2 whatever the roll passed in.
            return 2;
        }

        public override void OnRoundStart()
        {
            // Also grants 1 Quickness for this round at each round start.
            base.owner.bufListDetail.AddKeywordBufThisRoundByEtc(KeywordBuf.Quickness, 1, null);
        }
    }
}
