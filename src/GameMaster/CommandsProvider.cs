/*
 * Hands the console a one-element type array holding only Commands, the sole type it exposes.
 */
using System;
using UnityEngine;
using RTC.Interface;
using RTC.Core.Extension;

namespace GameMaster
{
    public class CommandsProvider : ITypesProvider
    {
        public CommandsProvider() { }

        public Type[] GetTypes()
        {
            var target = typeof(Commands);
            return target.ToOneItemArray();
        }
    }
}
