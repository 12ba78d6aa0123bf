/*
 * Rebuilds in-memory lookup tables from loaded table data, with one static method per table and
 * all of them following the same three steps. Each method empties its g_ collection and has the
 * matching Tab_ type's LoadTable fill a fresh Dictionary<int, List<object>>. It then copies every
 * key, with its rows cast to that Tab_ type, into the g_ collection. A method returns false only
 * when LoadTable reports failure, and returns true once every key has been copied.
 */
using System.Collections.Generic;

namespace Games.Table
{
    public partial class TableManager
    {
        public static bool InitTable_DailyDrawBonus()
        {
            // Clearing before loading lets the method be called again to reload; without it, the
            // Add below would meet keys still present from the previous load.
            g_DailyDrawBonus.Clear();
            // A new map on each call, so objects gathered by an earlier call never reach this
            // pass; LoadTable fills it with int keys mapped to lists of raw row objects.
            Dictionary<int, List<object>> dicMap = new Dictionary<int, List<object>>();
            // On failure the table has already been cleared, so a false return leaves none of the
            // earlier load's rows behind rather than keeping stale ones.
            if (!Tab_DailyDrawBonus.LoadTable(dicMap))
            {
                return false;
            }
            // Keys in dicMap are unique, so after the Clear each key reaches g_DailyDrawBonus
            // exactly once in this pass.
            foreach (KeyValuePair<int, List<object>> kv in dicMap)
            {
                 List<Tab_DailyDrawBonus> vs = new List<Tab_DailyDrawBonus>();
                 // The explicit cast throws InvalidCastException if LoadTable stored an object of
                 // another type, and keys added before that point stay in the table. Row order
                 // within a key is kept: dicMap {5: [a, b], 7: [c]} becomes 5 -> [a, b] and 7 ->
                 // [c].
                 foreach (var it in kv.Value){vs.Add(((Tab_DailyDrawBonus) it));}
                 g_DailyDrawBonus.Add(kv.Key, vs);
            }
            // Also returned when LoadTable succeeds with an empty map, which leaves the table with
            // no keys.
            return true;
        }

        public static bool InitTable_DailyDrawBonusPool()
        {
            // Same reload pattern as InitTable_DailyDrawBonus; the clear must come before
            // LoadTable so a repeated call starts from an empty pool table.
            g_DailyDrawBonusPool.Clear();
            Dictionary<int, List<object>> dicMap = new Dictionary<int, List<object>>();
            if (!Tab_DailyDrawBonusPool.LoadTable(dicMap))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> kv in dicMap)
            {
                 // A new typed list per key, so no two keys share a list object.
                 List<Tab_DailyDrawBonusPool> vs = new List<Tab_DailyDrawBonusPool>();
                 foreach (var it in kv.Value){vs.Add(((Tab_DailyDrawBonusPool) it));}
                 g_DailyDrawBonusPool.Add(kv.Key, vs);
            }
            return true;
        }

        public static bool InitTable_DamageBoardType()
        {
            // Emptied first so that reloading does not add a key twice.
            g_DamageBoardType.Clear();
            Dictionary<int, List<object>> dicMap = new Dictionary<int, List<object>>();
            if (!Tab_DamageBoardType.LoadTable(dicMap))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> kv in dicMap)
            {
                 List<Tab_DamageBoardType> vs = new List<Tab_DamageBoardType>();
                 // Casting here turns each untyped row into a Tab_DamageBoardType; a row of the
                 // wrong type stops the method with an exception instead of a false return.
                 foreach (var it in kv.Value){vs.Add(((Tab_DamageBoardType) it));}
                 g_DamageBoardType.Add(kv.Key, vs);
            }
            return true;
        }

        public static bool InitTable_DayCardAward()
        {
            // Reset so this call's rows replace rather than join the ones from any earlier call.
            g_DayCardAward.Clear();
            Dictionary<int, List<object>> dicMap = new Dictionary<int, List<object>>();
            if (!Tab_DayCardAward.LoadTable(dicMap))
            {
                // Returning here skips the copy loop entirely, so nothing from this failed call
                // enters g_DayCardAward.
                return false;
            }
            foreach (KeyValuePair<int, List<object>> kv in dicMap)
            {
                 List<Tab_DayCardAward> vs = new List<Tab_DayCardAward>();
                 foreach (var it in kv.Value){vs.Add(((Tab_DayCardAward) it));}
                 g_DayCardAward.Add(kv.Key, vs);
            }
            return true;
        }

        public static bool InitTable_DynamicArea()
        {
            // Cleared before the load for the same reload reason as the other tables.
            g_DynamicArea.Clear();
            Dictionary<int, List<object>> dicMap = new Dictionary<int, List<object>>();
            if (!Tab_DynamicArea.LoadTable(dicMap))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> kv in dicMap)
            {
                 List<Tab_DynamicArea> vs = new List<Tab_DynamicArea>();
                 foreach (var it in kv.Value){vs.Add(((Tab_DynamicArea) it));}
                 // One Add per dicMap key; a key whose list is empty is still added, mapped to an
                 // empty list.
                 g_DynamicArea.Add(kv.Key, vs);
            }
            return true;
        }

        public static bool InitTable_Effect()
        {
            // Emptied up front so a second initialization does not run into keys from the first.
            g_Effect.Clear();
            Dictionary<int, List<object>> dicMap = new Dictionary<int, List<object>>();
            if (!Tab_Effect.LoadTable(dicMap))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> kv in dicMap)
            {
                 List<Tab_Effect> vs = new List<Tab_Effect>();
                 // Each row object is cast one by one, keeping the order LoadTable gave within
                 // that key.
                 foreach (var it in kv.Value){vs.Add(((Tab_Effect) it));}
                 g_Effect.Add(kv.Key, vs);
            }
            return true;
        }

        public static bool InitTable_EffectVisual()
        {
            // Reset before loading so repeated initialization replaces the visual table.
            g_EffectVisual.Clear();
            Dictionary<int, List<object>> dicMap = new Dictionary<int, List<object>>();
            if (!Tab_EffectVisual.LoadTable(dicMap))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> kv in dicMap)
            {
                 List<Tab_EffectVisual> vs = new List<Tab_EffectVisual>();
                 foreach (var it in kv.Value){vs.Add(((Tab_EffectVisual) it));}
                 // The typed list built just above is stored as is, so later readers see the rows
                 // in load order.
                 g_EffectVisual.Add(kv.Key, vs);
            }
            return true;
        }

        public static bool InitTable_EliteNpcInfo()
        {
            // Cleared first; with no clear, the Add on reload would hit existing keys.
            g_EliteNpcInfo.Clear();
            Dictionary<int, List<object>> dicMap = new Dictionary<int, List<object>>();
            if (!Tab_EliteNpcInfo.LoadTable(dicMap))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> kv in dicMap)
            {
                 List<Tab_EliteNpcInfo> vs = new List<Tab_EliteNpcInfo>();
                 foreach (var it in kv.Value){vs.Add(((Tab_EliteNpcInfo) it));}
                 // Only keys LoadTable put into dicMap end up here, so a key absent from the
                 // loaded data has no entry at all.
                 g_EliteNpcInfo.Add(kv.Key, vs);
            }
            return true;
        }

        public static bool InitTable_EquipAttr()
        {
            // Emptied before LoadTable runs so a reload starts from nothing.
            g_EquipAttr.Clear();
            Dictionary<int, List<object>> dicMap = new Dictionary<int, List<object>>();
            if (!Tab_EquipAttr.LoadTable(dicMap))
            {
                // A false result from LoadTable is passed straight up to the caller, with the
                // table already empty.
                return false;
            }
            foreach (KeyValuePair<int, List<object>> kv in dicMap)
            {
                 List<Tab_EquipAttr> vs = new List<Tab_EquipAttr>();
                 foreach (var it in kv.Value){vs.Add(((Tab_EquipAttr) it));}
                 g_EquipAttr.Add(kv.Key, vs);
            }
            return true;
        }

        public static bool InitTable_EquipInheritUp()
        {
            // Same clear-then-load order as the tables above.
            g_EquipInheritUp.Clear();
            Dictionary<int, List<object>> dicMap = new Dictionary<int, List<object>>();
            if (!Tab_EquipInheritUp.LoadTable(dicMap))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> kv in dicMap)
            {
                 List<Tab_EquipInheritUp> vs = new List<Tab_EquipInheritUp>();
                 foreach (var it in kv.Value){vs.Add(((Tab_EquipInheritUp) it));}
                 // Stores each key's rows under the same int key LoadTable used.
                 g_EquipInheritUp.Add(kv.Key, vs);
            }
            return true;
        }

        public static bool InitTable_EquipSet()
        {
            // Reset so set data from a previous call is not mixed with this call's rows.
            g_EquipSet.Clear();
            Dictionary<int, List<object>> dicMap = new Dictionary<int, List<object>>();
            if (!Tab_EquipSet.LoadTable(dicMap))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> kv in dicMap)
            {
                 List<Tab_EquipSet> vs = new List<Tab_EquipSet>();
                 // A wrong-typed row throws here, partway through, leaving keys copied so far in
                 // g_EquipSet.
                 foreach (var it in kv.Value){vs.Add(((Tab_EquipSet) it));}
                 g_EquipSet.Add(kv.Key, vs);
            }
            return true;
        }

        public static bool InitTable_Exchange()
        {
            // Cleared before loading so repeated calls stay free of duplicate keys.
            g_Exchange.Clear();
            Dictionary<int, List<object>> dicMap = new Dictionary<int, List<object>>();
            if (!Tab_Exchange.LoadTable(dicMap))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> kv in dicMap)
            {
                 List<Tab_Exchange> vs = new List<Tab_Exchange>();
                 foreach (var it in kv.Value){vs.Add(((Tab_Exchange) it));}
                 // Each key gets its own freshly built list of Tab_Exchange rows.
                 g_Exchange.Add(kv.Key, vs);
            }
            return true;
        }

        public static bool InitTable_ExchangeShop()
        {
            // Emptied first for the shared reload pattern.
            g_ExchangeShop.Clear();
            Dictionary<int, List<object>> dicMap = new Dictionary<int, List<object>>();
            if (!Tab_ExchangeShop.LoadTable(dicMap))
            {
                // Bails out before copying, so a failed load leaves the shop table without rows.
                return false;
            }
            foreach (KeyValuePair<int, List<object>> kv in dicMap)
            {
                 List<Tab_ExchangeShop> vs = new List<Tab_ExchangeShop>();
                 foreach (var it in kv.Value){vs.Add(((Tab_ExchangeShop) it));}
                 g_ExchangeShop.Add(kv.Key, vs);
            }
            return true;
        }

        public static bool InitTable_ExchangeValentine()
        {
            // Reset before loading for the same reason as the other exchange tables.
            g_ExchangeValentine.Clear();
            Dictionary<int, List<object>> dicMap = new Dictionary<int, List<object>>();
            if (!Tab_ExchangeValentine.LoadTable(dicMap))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> kv in dicMap)
            {
                 List<Tab_ExchangeValentine> vs = new List<Tab_ExchangeValentine>();
                 foreach (var it in kv.Value){vs.Add(((Tab_ExchangeValentine) it));}
                 // One entry per loaded key; duplicate keys cannot arrive because dicMap is a
                 // dictionary.
                 g_ExchangeValentine.Add(kv.Key, vs);
            }
            return true;
        }

        public static bool InitTable_FakeObject()
        {
            // Cleared so this call alone decides the table's contents.
            g_FakeObject.Clear();
            Dictionary<int, List<object>> dicMap = new Dictionary<int, List<object>>();
            if (!Tab_FakeObject.LoadTable(dicMap))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> kv in dicMap)
            {
                 List<Tab_FakeObject> vs = new List<Tab_FakeObject>();
                 // Casts each loaded object to Tab_FakeObject, keeping its position within the
                 // key's list.
                 foreach (var it in kv.Value){vs.Add(((Tab_FakeObject) it));}
                 g_FakeObject.Add(kv.Key, vs);
            }
            return true;
        }

        public static bool InitTable_FamilyFriendPointFactor()
        {
            // Emptied before the load, as with every table here.
            g_FamilyFriendPointFactor.Clear();
            Dictionary<int, List<object>> dicMap = new Dictionary<int, List<object>>();
            if (!Tab_FamilyFriendPointFactor.LoadTable(dicMap))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> kv in dicMap)
            {
                 List<Tab_FamilyFriendPointFactor> vs = new List<Tab_FamilyFriendPointFactor>();
                 foreach (var it in kv.Value){vs.Add(((Tab_FamilyFriendPointFactor) it));}
                 // Two loaded keys with two and three rows give two entries holding lists of two
                 // and three items.
                 g_FamilyFriendPointFactor.Add(kv.Key, vs);
            }
            return true;
        }

        public static bool InitTable_FamilyFuli()
        {
            // Reset so a reload cannot collide with earlier keys.
            g_FamilyFuli.Clear();
            Dictionary<int, List<object>> dicMap = new Dictionary<int, List<object>>();
            if (!Tab_FamilyFuli.LoadTable(dicMap))
            {
                // Failure is reported only through the false return; the table has already been
                // emptied.
                return false;
            }
            foreach (KeyValuePair<int, List<object>> kv in dicMap)
            {
                 List<Tab_FamilyFuli> vs = new List<Tab_FamilyFuli>();
                 foreach (var it in kv.Value){vs.Add(((Tab_FamilyFuli) it));}
                 g_FamilyFuli.Add(kv.Key, vs);
            }
            return true;
        }

        public static bool InitTable_FashionColor()
        {
            // Cleared first so the colour table reflects only this load.
            g_FashionColor.Clear();
            Dictionary<int, List<object>> dicMap = new Dictionary<int, List<object>>();
            if (!Tab_FashionColor.LoadTable(dicMap))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> kv in dicMap)
            {
                 List<Tab_FashionColor> vs = new List<Tab_FashionColor>();
                 foreach (var it in kv.Value){vs.Add(((Tab_FashionColor) it));}
                 // Copies the typed rows for one key into the table.
                 g_FashionColor.Add(kv.Key, vs);
            }
            return true;
        }

        public static bool InitTable_FashionData()
        {
            // Emptied before loading for the same reload reason.
            g_FashionData.Clear();
            Dictionary<int, List<object>> dicMap = new Dictionary<int, List<object>>();
            if (!Tab_FashionData.LoadTable(dicMap))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> kv in dicMap)
            {
                 List<Tab_FashionData> vs = new List<Tab_FashionData>();
                 foreach (var it in kv.Value){vs.Add(((Tab_FashionData) it));}
                 // After the loop every key from dicMap is present with its rows in load order.
                 g_FashionData.Add(kv.Key, vs);
            }
            return true;
        }

        public static bool InitTable_FellowAstrology()
        {
            // Cleared up front so repeated initialization works.
            g_FellowAstrology.Clear();
            Dictionary<int, List<object>> dicMap = new Dictionary<int, List<object>>();
            if (!Tab_FellowAstrology.LoadTable(dicMap))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> kv in dicMap)
            {
                 List<Tab_FellowAstrology> vs = new List<Tab_FellowAstrology>();
                 foreach (var it in kv.Value){vs.Add(((Tab_FellowAstrology) it));}
                 // Stores the key's typed rows; a key is never added twice within one pass.
                 g_FellowAstrology.Add(kv.Key, vs);
            }
            return true;
        }

        public static bool InitTable_FellowAttr()
        {
            // Reset before the load, like the other fellow tables.
            g_FellowAttr.Clear();
            Dictionary<int, List<object>> dicMap = new Dictionary<int, List<object>>();
            if (!Tab_FellowAttr.LoadTable(dicMap))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> kv in dicMap)
            {
                 List<Tab_FellowAttr> vs = new List<Tab_FellowAttr>();
                 // Each object in the loaded list must be a Tab_FellowAttr or the cast throws.
                 foreach (var it in kv.Value){vs.Add(((Tab_FellowAttr) it));}
                 g_FellowAttr.Add(kv.Key, vs);
            }
            return true;
        }

        public static bool InitTable_FellowCloseLevel()
        {
            // Emptied first so a reload does not keep old levels.
            g_FellowCloseLevel.Clear();
            Dictionary<int, List<object>> dicMap = new Dictionary<int, List<object>>();
            if (!Tab_FellowCloseLevel.LoadTable(dicMap))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> kv in dicMap)
            {
                 List<Tab_FellowCloseLevel> vs = new List<Tab_FellowCloseLevel>();
                 foreach (var it in kv.Value){vs.Add(((Tab_FellowCloseLevel) it));}
                 g_FellowCloseLevel.Add(kv.Key, vs);
            }
            // Success means every loaded key was copied, including the case where there were none.
            return true;
        }

        public static bool InitTable_FellowPaoPao()
        {
            // Cleared before loading for the common reload pattern.
            g_FellowPaoPao.Clear();
            Dictionary<int, List<object>> dicMap = new Dictionary<int, List<object>>();
            if (!Tab_FellowPaoPao.LoadTable(dicMap))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> kv in dicMap)
            {
                 List<Tab_FellowPaoPao> vs = new List<Tab_FellowPaoPao>();
                 foreach (var it in kv.Value){vs.Add(((Tab_FellowPaoPao) it));}
                 // Puts one typed list per key into the table.
                 g_FellowPaoPao.Add(kv.Key, vs);
            }
            return true;
        }

        public static bool InitTable_FellowPoint()
        {
            // Reset so earlier point rows do not remain after a reload.
            g_FellowPoint.Clear();
            Dictionary<int, List<object>> dicMap = new Dictionary<int, List<object>>();
            if (!Tab_FellowPoint.LoadTable(dicMap))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> kv in dicMap)
            {
                 List<Tab_FellowPoint> vs = new List<Tab_FellowPoint>();
                 foreach (var it in kv.Value){vs.Add(((Tab_FellowPoint) it));}
                 // The key used is the one LoadTable supplied, unchanged.
                 g_FellowPoint.Add(kv.Key, vs);
            }
            return true;
        }

        public static bool InitTable_FellowSkill()
        {
            // Cleared first so this call's rows fully replace any from a previous call.
            g_FellowSkill.Clear();
            Dictionary<int, List<object>> dicMap = new Dictionary<int, List<object>>();
            if (!Tab_FellowSkill.LoadTable(dicMap))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> kv in dicMap)
            {
                 List<Tab_FellowSkill> vs = new List<Tab_FellowSkill>();
                 // Converts each loaded object to Tab_FellowSkill in list order.
                 foreach (var it in kv.Value){vs.Add(((Tab_FellowSkill) it));}
                 g_FellowSkill.Add(kv.Key, vs);
            }
            return true;
        }

        public static bool InitTable_FellowSkillReplace()
        {
            // Emptied before the load, keeping the same clear-then-load order as every table
            // above.
            g_FellowSkillReplace.Clear();
            Dictionary<int, List<object>> dicMap = new Dictionary<int, List<object>>();
            if (!Tab_FellowSkillReplace.LoadTable(dicMap))
            {
                // A failed load returns before the loop, so the replace table stays empty.
                return false;
            }
            foreach (KeyValuePair<int, List<object>> kv in dicMap)
            {
                 List<Tab_FellowSkillReplace> vs = new List<Tab_FellowSkillReplace>();
                 foreach (var it in kv.Value){vs.Add(((Tab_FellowSkillReplace) it));}
                 // Adds the key's rows; once the loop finishes, the table holds every loaded key.
                 g_FellowSkillReplace.Add(kv.Key, vs);
            }
            return true;
        }

    }
}
