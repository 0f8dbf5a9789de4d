/*
 * Applies this assembly's Harmony patches when the module loads, and replaces the result of
 * PerkHelper.CanBanditBeUpgradeableToTarget with a rule based only on the upgrading party's type.
 */
using Helpers;
using HarmonyLib;
using TaleWorlds.CampaignSystem;
using TaleWorlds.Core;
using TaleWorlds.Library;
using TaleWorlds.MountAndBlade;
using System.Windows.Forms;
using System;

namespace UpgradableBandits
{
    internal class UpgradableBandits : MBSubModuleBase
    {
        protected override void OnBeforeInitialModuleScreenSetAsRoot()
        {
            InformationManager.DisplayMessage(new InformationMessage("Loaded UpgradableBandits.", Color.FromUint(0xff42d472)));
        }

        protected override void OnSubModuleLoad()
        {
            try
            {
                // PatchAll applies every Harmony-attributed class in this assembly, including the
                // prefix below.
                new Harmony("mod.bannerlord.galtevo").PatchAll();
            }
            catch (Exception ex)
            {
                // A null InnerException makes the last part concatenate as empty text.
                MessageBox.Show("Error patching:\n" + ex.Message + " \n\n" + ex.InnerException?.Message);
            }
        }
    }

    [HarmonyPatch(typeof(PerkHelper), "CanBanditBeUpgradeableToTarget")]
    public static class UpgradableBanditsPatch
    {
        private static bool Prefix(MobileParty upgradingParty, ref bool __result)
        {
            // True only for parties that are neither bandit nor bandit boss parties.
            __result = !upgradingParty.IsBandit && !upgradingParty.IsBanditBossParty;

            // Returning false skips the original method, so __result stands.
            return false;
        }
    }
}
