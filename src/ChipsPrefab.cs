/*
 * Shows a garment's chips as a grid of ChipsPrefabUnit views and animates the ones newly gained.
 * InitWith must run first: it stores the item that every other method reads, and it sets each unit
 * from the owned list, or hides all units once the collection is obtained. UnlockChipsAnim copies
 * the new chip ids and starts a roulette coroutine, and SkipUnlockAnim swaps that coroutine for an
 * instant one. Both paths end in UnlockAnimFinished, which may open the success prompt before it
 * runs the stored callback.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChipsPrefab : MonoBehaviour
{
    /// <summary>
    /// A single effect object, moved onto whichever unit is being highlighted.
    /// </summary>
    public ChipsUnitEffect chipsEffect;
    public ParticleContrller particle;
    /// <summary>
    /// A unit's position in this list is its chip id: owned ids, template ChipIds and new
    /// ChipStruct ids are all used directly as indices.
    /// </summary>
    public System.Collections.Generic.List<ChipsPrefabUnit> chipsList = new System.Collections.Generic.List<ChipsPrefabUnit>();

    private PB.ItemInstance curData;
    /// <summary>
    /// Ids being unlocked by the current animation; UnlockChipsAnim refills it and both coroutines
    /// read it.
    /// </summary>
    private System.Collections.Generic.List<int> chips = new System.Collections.Generic.List<int>();
    /// <summary>
    /// Set when an unlock animation starts and cleared only in UnlockAnimFinished; SkipUnlockAnim
    /// ignores calls while it is false.
    /// </summary>
    private bool isPlayAnim;
    private Callback animCallback;
    private Coroutine unlockCoroutine;

    public void InitWith(PB.ItemInstance clothesInfo)
    {
        curData = clothesInfo;
        // Once the collection is obtained, each unit gets isComplete true, which hides all its
        // images whatever the owned list says.
        bool isComplete = curData.Clothes.IsComplete == PB.CollectionStatus.Obtain;
        ChipsPrefabUnit chipObj;
        if (isComplete)
        {
            for (int i = 0; i < chipsList.Count; i++)
            {
                chipObj = chipsList[i];
                chipObj.SetState(true, IsSpecialChip(i), true);
            }
        }
        else
        {
            for (int i = 0; i < chipsList.Count; i++)
            {
                chipObj = chipsList[i];
                // A unit counts as unlocked when its index is in OwnList; for example, OwnList {0,
                // 3} unlocks units 0 and 3 and leaves the rest covered.
                chipObj.SetState(curData.Clothes.OwnList.Contains(i), IsSpecialChip(i));
            }
        }
    }
    /// <summary>
    /// Scans the template's ChipList in order, so a unit is special when any entry's ChipId equals
    /// its index.
    /// </summary>
    private bool IsSpecialChip(int index)
    {
        for (int i = 0; i < curData.Template.Clothes.ChipList.Count; i++)
        {
            var chipItem = curData.Template.Clothes.ChipList[i];
            if (index == chipItem.ChipId)
            {
                return true;
            }
        }
        return false;
    }
    public void AddChips(System.Collections.Generic.List<int> chipInfo)
    {
        bool isComplete = curData.Clothes.IsComplete == PB.CollectionStatus.Obtain;
        ChipsPrefabUnit chipObj;
        if (isComplete)
        {
            for (int i = 0; i < chipsList.Count; i++)
            {
                chipObj = chipsList[i];
                chipObj.SetState(true, IsSpecialChip(i), true);
            }
        }
        else
        {
            // In this case only the listed ids change; an id at or past chipsList.Count throws.
            for (int i = 0; i < chipInfo.Count; i++)
            {
                chipObj = chipsList[chipInfo[i]];
                chipObj.SetState(true, IsSpecialChip(chipInfo[i]));
            }
        }
    }
    public void UnlockChipsAnim(Google.Protobuf.Collections.RepeatedField<PB.ChipStruct> newChips, Callback callback)
    {
        animCallback = callback;
        chips.Clear();
        for (int i = 0; i < newChips.Count; i++)
        {
            chips.Add(newChips[i].ChipId);
        }
        isPlayAnim = true;
        unlockCoroutine = StartCoroutine(_UnlockChips());
    }
    void UnlockAnimFinished()
    {
        isPlayAnim = false;
        // IsComplete is read from the stored item when the animation ends, so the prompt opens
        // only if that instance reports Obtain by then.
        bool isComplete = curData.Clothes.IsComplete == PB.CollectionStatus.Obtain;
        if (isComplete)
        {
            ChipsPrefabUnit chipObj;
            for (int i = 0; i < chipsList.Count; i++)
            {
                chipObj = chipsList[i];
                chipObj.SetState(true, IsSpecialChip(i), true);
            }
            // The stored callback waits until the prompt calls back on close.
            PromptGachaSuccess.OpenWith(curData, () =>
                                        {
                if(animCallback != null) animCallback();
            }, UIGachaClothesSingle.AssetName);
        }
        else
        {
            if(animCallback != null) animCallback();
        }
    }

    public void SkipUnlockAnim()
    {
        // Does nothing unless an unlock animation is running.
        if (isPlayAnim)
        {
            // The roulette coroutine is stopped first, so the two never set units at the same
            // time.
            if (unlockCoroutine != null) StopCoroutine(unlockCoroutine);
            unlockCoroutine = StartCoroutine(_SkipUnlockChips());
        }
    }

    System.Collections.IEnumerator _UnlockChips()
    {
        int index = 0;
        int randomIndex = 0;

        // Each roll waits random * interval + effectTime. Rolls 5 down to 1 wait 0.5, 0.48, 0.46,
        // 0.44 and 0.42 s, 2.3 s in all. Landing and unlocking then take 0.4 + 0.6 s, so each chip
        // takes 3.3 s after the 0.5 s lead-in.
        float effectTime = 0.4f;
        float interval = 0.02f;
        particle.Play();
        yield return new WaitForSeconds(0.5f);
        while (index < chips.Count)
        {
            // Leaves without finishing once isPlayAnim has been cleared.
            if (!isPlayAnim)
            {
                yield break;
            }
            int random = 5;
            while (random > 0)
            {
                if (!isPlayAnim)
                {
                    yield break;
                }
                // The rolled unit is random and may already be owned, or may even be the target;
                // it only moves the flash.
                randomIndex = Random.Range(0, chipsList.Count);
                ChipsPrefabUnit chipItem = chipsList[randomIndex];
                chipsEffect.transform.localPosition = chipItem.transform.localPosition;

                chipsEffect.PlayImageAnim(effectTime);
                AudioSystemMgr.Instance.PlaySoundByName("uiSound_pinturoll", "System");
                yield return new WaitForSeconds(random * interval + effectTime);
                random--;
            }
            // After five rolls the flash always lands on the real new chip, with its id used as
            // the index.
            ChipsPrefabUnit chipUnit = chipsList[chips[index]];
            chipsEffect.transform.localPosition = chipsList[chips[index]].transform.localPosition;

            chipsEffect.PlayImageAnim(effectTime);
            AudioSystemMgr.Instance.PlaySoundByName("uiSound_pinturoll", "System");
            yield return new WaitForSeconds(effectTime);
            chipsEffect.PlayParticleAnim();
            AudioSystemMgr.Instance.PlaySoundByName("uiSound_pintujiesuo", "System");
            // The unit is revealed only after the landing flash, together with the particle burst.
            chipUnit.SetState(true, IsSpecialChip(chips[index]));
            yield return new WaitForSeconds(effectTime + 0.2f);
            index++;
        }
        yield return new WaitForSeconds(1f);
        if (!isPlayAnim)
        {
            yield break;
        }
        UnlockAnimFinished();
    }

    /// <summary>
    /// Uses the same 0.5 s particle lead-in, then reveals every new chip at once, with no roulette,
    /// and finishes.
    /// </summary>
    System.Collections.IEnumerator _SkipUnlockChips()
    {
        particle.Play();
        yield return new WaitForSeconds(0.5f);
        for (int i = 0; i < chips.Count; i++)
        {
            ChipsPrefabUnit chipUnit = chipsList[chips[i]];
            chipUnit.SetState(true, IsSpecialChip(chips[i]));
        }   
        UnlockAnimFinished();
    }
}
