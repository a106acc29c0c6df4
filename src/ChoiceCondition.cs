/*
 * Contract for a choice condition that reports its result, name, type and index, and takes a list
 * of conditions.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using UnityEngine;

public interface ChoiceCondition
{
  bool GetResult();
  string GetName();
  PB.ChoiceConditionType GetConditionType();

  int GetConditionIndex();

  void SetConditionList(List<ChoiceCondition> conditionList);
}
