/*
 * Holds one prize table for the scratch cards and draws gifts from it by weighted chance. The
 * instance is made on first use of Instance and kept in a static field after that.
 * GetScatcherGiftTypeList makes two separate draws, each walking the table with one random roll.
 */
using System.Collections.Generic;
using System.Linq;

namespace FenvoVan.Config
{
    public class GiftManager
    {
        private static GiftManager instance = null;
        public static GiftManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new GiftManager();
                }
                return instance;
            }
        }

        /// <summary>
        /// The scratch card prizes and their chances.
        /// </summary>
        private readonly List<ScratcherRewardItemValue> _scratcherRewardItems = new List<ScratcherRewardItemValue>
        {
            new ScratcherRewardItemValue { itemType = GiftType.Coin_150_250, chance = 40 },
            new ScratcherRewardItemValue { itemType = GiftType.Coin_250_400, chance = 30 },
            new ScratcherRewardItemValue { itemType = GiftType.Hint, chance = 20 },
            new ScratcherRewardItemValue { itemType = GiftType.Skin, chance = 10 },
        };

        /// <summary>
        /// Two gifts drawn by chance: the lucky card's first, the dream card's second.
        /// </summary>
        public List<GiftType> GetScatcherGiftTypeList()
        {
            // The draws are independent, so both cards can get the same gift.
            return new List<GiftType> { DrawScratcherGift(), DrawScratcherGift() };
        }

        private GiftType DrawScratcherGift()
        {
            // The chances add up to 100 here (40 + 30 + 20 + 10), so the roll is a whole number
            // from 0 to 99.
            int roll = UnityEngine.Random.Range(0, _scratcherRewardItems.Sum(item => item.chance));
            foreach (ScratcherRewardItemValue item in _scratcherRewardItems)
            {
                // Each entry takes the next band of rolls. For a roll of 75: 75 is not below 40,
                // leaving 35; 35 is not below 30, leaving 5; 5 is below 20, so the gift is Hint.
                if (roll < item.chance)
                {
                    return item.itemType;
                }
                roll -= item.chance;
            }
            // This is reached with an empty table, where Range(0, 0) gives 0 and the loop does not
            // run.
            return GiftType.None;
        }
    }
}
