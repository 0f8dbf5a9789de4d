// A stand-in for the game, Mount & Blade II: Bannerlord.
using System;
using TaleWorlds.CampaignSystem;

namespace TaleWorlds.Library
{
    struct Color
    {
        public static Color FromUint(uint color)
        {
            // Gives the default color whatever the argument, unlike the game, which unpacks it.
            return default;
        }
    }
}

namespace TaleWorlds.Core
{
    class InformationMessage
    {
        public string Information;

        public InformationMessage(string information, Library.Color color)
        {
            Information = information;
        }
    }

    class InformationManager
    {
        public static void DisplayMessage(InformationMessage message)
        {
            // Prints to the console, not the game's on-screen message log.
            Console.WriteLine(message.Information);
        }
    }
}

namespace TaleWorlds.CampaignSystem
{
    class MobileParty
    {
        public bool IsBandit, IsBanditBossParty;
    }
}

namespace Helpers
{
    class PerkHelper
    {
        public static bool CanBanditBeUpgradeableToTarget(MobileParty upgradingParty)
        {
            return false;
        }
    }
}

namespace TaleWorlds.MountAndBlade
{
    class MBSubModuleBase
    {
        protected virtual void OnSubModuleLoad() { }

        protected virtual void OnBeforeInitialModuleScreenSetAsRoot() { }

        static void Main(string[] parties)
        {
            MBSubModuleBase mod = new UpgradableBandits.UpgradableBandits();
            mod.OnSubModuleLoad();
            mod.OnBeforeInitialModuleScreenSetAsRoot();
            Array.ForEach(parties, party => Console.WriteLine(party + ": " + Helpers.PerkHelper.CanBanditBeUpgradeableToTarget(new MobileParty { IsBandit = party == "bandit", IsBanditBossParty = party == "boss" })));
        }
    }
}
