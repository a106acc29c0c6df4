/*
 * Queues stat changes and shows them one at a time. ChangeData turns old and new value pairs into
 * ChangeValueParam deltas. A coroutine that runs while the component is enabled dequeues each
 * delta, plays a rise or fall particle effect, and then hands it to the next UIChangeValue slot in
 * turn.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DataChange {
    public int index;
    public int newValue;
    public int oldValue;
}

public class ChangeValueMgr : MonoBehaviour {
    [System.Serializable]
    public class ChangeEffect {
        public ParticleContrller riseEffect;
        public ParticleContrller fallEffect;
    }

    public UIChangeValue[] changeValue;
    public class ChangeState {
        public GDataType dataType;
        public bool hasRise;
        public bool hasFall;
    }


    private int curLiveIndex = 0;

    private Queue<ChangeValueParam> changeData = new Queue<ChangeValueParam>();

    private Coroutine checkCoroutine;

    [Space(10)]
    public ChangeEffect fxRelationShip;
    public ChangeEffect fxTransactionPoint;

    void OnEnable() {
        checkCoroutine = StartCoroutine(CheckValueChange());
    }

    void OnDisable() {
        // The polling coroutine lives only while enabled; entries queued meanwhile wait until it
        // restarts.
        if (checkCoroutine != null) {
            StopCoroutine(checkCoroutine);
            checkCoroutine = null;
        }
    }

    /// <summary>
    /// Drains dataList and drops entries whose global data has NoEffect. Returns true if anything
    /// was queued, and sets relationAdd when a RelationShip value rose; e.g. old 5, new 8 queues
    /// +3.
    /// </summary>
    public bool ChangeData(Queue<DataChange> dataList, out bool relationAdd) {
        bool chg = true;
        bool result = false;
        relationAdd = false;
        while (dataList.Count > 0) {
            var chgData = dataList.Dequeue();
            BookGlobalData globalData = Singleton<GameDataMgr>.Instance.gData.GetDataWithIndex(chgData.index);
            if (globalData.chgEffect == GChgEffectType.NoEffect) {
                continue;
            }
            ChangeValueParam valueParam = new ChangeValueParam {
                name = globalData.displayName,
                type = globalData.chgEffect,
                value = chgData.newValue - chgData.oldValue,
            };

            changeData.Enqueue(valueParam);
            result |= chg;
            if (valueParam.value > 0 && globalData.gDataType == GDataType.RelationShip) {
                relationAdd |= chg;
            }
        }
        return result;
    }

    IEnumerator CheckValueChange() {
        while (true) {
            if (changeData.Count > 0) {
                // The slot index advances before use, so with three slots the order is 1, 2, 0, 1,
                // and so on.
                curLiveIndex++;
                curLiveIndex = curLiveIndex % changeValue.Length;
                var chgData = changeData.Dequeue();

                PlayChangeEffect(chgData);
                // The slot is filled after this wait, which is scaled by Const.AvgPlaySpeed; an
                // empty queue is polled every 0.1 s.
                yield return new WaitForSeconds(2f * Const.AvgPlaySpeed);

                changeValue[curLiveIndex].SetData(chgData);

                yield return new WaitForSeconds(0.3f);
            } else {
                yield return new WaitForSeconds(0.1f);
            }
        }
    }

    void PlayChangeEffect(ChangeValueParam changeValueParam) {
        ParticleContrller fxFixed = null;
        // Only RelationEffect and TransPointEffect have particles. A zero delta counts as a fall,
        // and other types show none.
        if (changeValueParam.type == GChgEffectType.RelationEffect) {
            if (changeValueParam.value > 0) {
                fxFixed = fxRelationShip.riseEffect;
            } else {
                fxFixed = fxRelationShip.fallEffect;
            }

        } else if (changeValueParam.type == GChgEffectType.TransPointEffect) {
            if (changeValueParam.value > 0) {
                fxFixed = fxTransactionPoint.riseEffect;
            } else {
                fxFixed = fxTransactionPoint.fallEffect;
            }
        }
        if (fxFixed == null) {
            return;
        }
        Sequence sequence = DOTween.Sequence();
        fxFixed.gameObject.SetActive(true);
        fxFixed.Play();
        // The effect is hidden again after a fixed 2 s, not scaled by Const.AvgPlaySpeed.
        sequence.AppendInterval(2f);
        sequence.AppendCallback(() => {
            fxFixed.Stop();
            fxFixed.gameObject.SetActive(false);
        });
    }
}
