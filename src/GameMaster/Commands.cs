/*
 * Registers developer console commands with the RTC console through attributes. Every command
 * except GM.Commands formats its alias and arguments into one space-separated string and passes it
 * to RequestGMCommand on BusinessMgr's gmBusiness. Each of those commands then logs a confirmation
 * to the console from the callback. GM.Commands instead prints the alias, description and usage of
 * every registered command. In each method the parameters appear in the same order as in its Usage
 * text and in the string it sends.
 */
using System.Collections.Generic;
using RTC.Core.Extension;
using UnityEngine;

namespace GameMaster
{
    public static class Commands
    {
        /// <summary>
        /// This command runs locally and sends nothing through RequestGMCommand.
        /// </summary>
        [RTC.Base.Command(Alias = "GM.Commands", Description = "Displays all commands.", Usage = "GM.Commands")]
        private static void CommandList()
        {
            // The list comes from the console itself, so it includes this command and any
            // registered elsewhere.
            IEnumerable<RTC.Base.CommandInfo> commands = RTC.Core.RtConsole.Instance.Commands;

            List<string> cmds = new List<string>();
            foreach (RTC.Base.CommandInfo command in commands)
            {
                string aboutCommand = $"{command.Description}{System.Environment.NewLine}";
                // Usage is added only when it has visible text, so a command with a blank Usage
                // shows its description alone.
                if (!command.Usage.IsNullOrWhiteSpace())
                {
                    aboutCommand = $"{aboutCommand}Usage: {command.Usage}";
                }
                // For item.add this gives the alias wrapped in a lime color tag, then "Add item
                // with itemTemplateId and count", then "Usage: item.add itemTemplateId count",
                // then a blank line.
                string helpMessage = $"<color=lime>{command.Alias}</color>{System.Environment.NewLine}{aboutCommand}{System.Environment.NewLine}";
                cmds.Add(helpMessage);
            }
            // All entries are joined with newlines and logged as one message under a single
            // heading.
            RTC.Core.RtConsole.Instance.Log(RTC.Base.LogTypes.Log, "Available commands", string.Join($"{System.Environment.NewLine}", cmds.ToArray()));
        }

        [RTC.Base.Command(Alias = "item.add", Description = "Add item with itemTemplateId and count", Usage = "item.add itemTemplateId count")]
        public static void AddItem(int itemTemplateId, int count)
        {
            // AddItem(1001, 5) sends "item.add 1001 5".
            string cmd = $"item.add {itemTemplateId} {count}";
            BusinessMgr.Instance.gmBusiness.RequestGMCommand(cmd, result =>
            {
                 // The callback ignores the result and builds its message from the arguments
                 // captured when the command was typed.
                 RTC.Core.Extension.ConsoleExtensions.Log(RTC.Core.RtConsole.Instance, "添加物品成功", "物品：" + itemTemplateId + "數量：" + count);
            });
        }

        [RTC.Base.Command(Alias = "item.remove", Description = "Remove item with itemTemplateId and count", Usage = "item.remove itemTemplateId count")]
        public static void RemoveItem(int itemTemplateId, int count)
        {
            // RemoveItem(1001, 2) sends "item.remove 1001 2".
            string cmd = $"item.remove {itemTemplateId} {count}";
            BusinessMgr.Instance.gmBusiness.RequestGMCommand(cmd, result =>
            {
                RTC.Core.Extension.ConsoleExtensions.Log(RTC.Core.RtConsole.Instance, "移除物品成功", "物品：" + itemTemplateId + "數量：" + count);
            });
        }

        [RTC.Base.Command(Alias = "book.read", Description = "Set book progress", Usage = "book.read bookId chapaterId sectionId")]
        public static void ReadBook(int bookId, int chapaterId, int sectionId)
        {
            // ReadBook(3, 2, 7) sends "book.read 3 2 7", in the order book, chapter, section.
            string cmd = $"book.read {bookId} {chapaterId} {sectionId}";
            BusinessMgr.Instance.gmBusiness.RequestGMCommand(cmd, result =>
            {
                RTC.Core.Extension.ConsoleExtensions.Log(RTC.Core.RtConsole.Instance, "设置阅读进度成功", "书籍：" + bookId + "章节：" + chapaterId + "剧情：" + sectionId);
            });
        }

        [RTC.Base.Command(Alias = "book.reset", Description = "Reset book progress", Usage = "book.reset bookId")]
        public static void ResetBook(int bookId)
        {
            // Sends "book.reset" followed by the single book id.
            string cmd = $"book.reset {bookId}";
            BusinessMgr.Instance.gmBusiness.RequestGMCommand(cmd, result =>
            {
                RTC.Core.Extension.ConsoleExtensions.Log(RTC.Core.RtConsole.Instance, "重置书籍阅读进度成功", "书籍：" + bookId);
            });
        }

        [RTC.Base.Command(Alias = "book.reset.all", Description = "Reset all book progress", Usage = "book.reset.all")]
        public static void ResetAllBook()
        {
            // Takes no arguments, so the sent text is the alias alone.
            string cmd = $"book.reset.all";
            BusinessMgr.Instance.gmBusiness.RequestGMCommand(cmd, result =>
            {
                RTC.Core.Extension.ConsoleExtensions.Log(RTC.Core.RtConsole.Instance, "重置全部书籍阅读进度成功");
            });
        }

        [RTC.Base.Command(Alias = "collection.add", Description = "Add character collection", Usage = "collection.add characterId type collectionId")]
        public static void AddCollection(int characterId, int type, int collectionId)
        {
            // AddCollection(5, 1, 20) sends "collection.add 5 1 20", in the order character, type,
            // collection.
            string cmd = $"collection.add {characterId} {type} {collectionId}";
            BusinessMgr.Instance.gmBusiness.RequestGMCommand(cmd, result =>
            {
                RTC.Core.Extension.ConsoleExtensions.Log(RTC.Core.RtConsole.Instance, "解锁角色收集成功", "角色：" + characterId + "类型：" + type + "收集：" + collectionId);
            });
        }

        [RTC.Base.Command(Alias = "collection.remove", Description = "Remove character collection", Usage = "collection.remove characterId type collectionId")]
        public static void RemoveCollection(int characterId, int type, int collectionId)
        {
            // Uses the same argument order as collection.add, so the same triple names the entry
            // to remove.
            string cmd = $"collection.remove {characterId} {type} {collectionId}";
            BusinessMgr.Instance.gmBusiness.RequestGMCommand(cmd, result =>
            {
                RTC.Core.Extension.ConsoleExtensions.Log(RTC.Core.RtConsole.Instance, "移除角色收集成功", "角色：" + characterId + "类型：" + type + "收集：" + collectionId);
            });
        }

        /// <summary>
        /// This overload takes a character id. The parameterless one below shares its name but is
        /// registered under its own alias.
        /// </summary>
        [RTC.Base.Command(Alias = "collection.reset", Description = "Remove character all collection", Usage = "collection.reset characterId")]
        public static void RemoveCharacterCollection(int characterId)
        {
            string cmd = $"collection.reset {characterId}";
            BusinessMgr.Instance.gmBusiness.RequestGMCommand(cmd, result =>
            {
                RTC.Core.Extension.ConsoleExtensions.Log(RTC.Core.RtConsole.Instance, "移除角色全部收集成功", "角色：" + characterId);
            });
        }

        [RTC.Base.Command(Alias = "collection.reset.all", Description = "Remove all collection", Usage = "collection.reset.all")]
        public static void RemoveCharacterCollection()
        {
            // Sends "collection.reset.all" with no arguments.
            string cmd = $"collection.reset.all";
            BusinessMgr.Instance.gmBusiness.RequestGMCommand(cmd, result =>
            {
                RTC.Core.Extension.ConsoleExtensions.Log(RTC.Core.RtConsole.Instance, "移除全部收集成功");
            });
        }

        [RTC.Base.Command(Alias = "character.favor.history", Description = "Set character history favor", Usage = "character.favor.history characterId count")]
        public static void CharacterFavorHistory(int characterId, int count)
        {
            // CharacterFavorHistory(5, 100) sends "character.favor.history 5 100".
            string cmd = $"character.favor.history {characterId} {count}";
            BusinessMgr.Instance.gmBusiness.RequestGMCommand(cmd, result =>
            {
                RTC.Core.Extension.ConsoleExtensions.Log(RTC.Core.RtConsole.Instance, "设置角色历史好感度成功", "角色：" + characterId + "好感度：" + count);
            });
        }

        [RTC.Base.Command(Alias = "character.favor.current", Description = "Set character current favor", Usage = "character.favor.current characterId count")]
        public static void CharacterFavorCurrent(int characterId, int count)
        {
            // Has the same shape as the history command but a different alias, so the two set
            // separate favor values.
            string cmd = $"character.favor.current {characterId} {count}";
            BusinessMgr.Instance.gmBusiness.RequestGMCommand(cmd, result =>
            {
                RTC.Core.Extension.ConsoleExtensions.Log(RTC.Core.RtConsole.Instance, "设置角色当前好感度成功", "角色：" + characterId + "好感度：" + count);
            });
        }

        [RTC.Base.Command(Alias = "clothes.unlock", Description = "Unlock clothes", Usage = "clothes.unlock clothesId")]
        public static void UnlockClothes(int clothesId)
        {
            // Sends "clothes.unlock" with one clothes id.
            string cmd = $"clothes.unlock {clothesId}";
            BusinessMgr.Instance.gmBusiness.RequestGMCommand(cmd, result =>
            {
                RTC.Core.Extension.ConsoleExtensions.Log(RTC.Core.RtConsole.Instance, "解锁服装成功", "服装：" + clothesId);
            });
        }

        [RTC.Base.Command(Alias = "clothes.unlock.chip", Description = "Unlock clothes chip", Usage = "clothes.unlock.chip clothesId chipId")]
        public static void UnlockClothesChip(int clothesId, int chipId)
        {
            // UnlockClothesChip(8, 3) sends "clothes.unlock.chip 8 3".
            string cmd = $"clothes.unlock.chip {clothesId} {chipId}";
            BusinessMgr.Instance.gmBusiness.RequestGMCommand(cmd, result =>
            {
                RTC.Core.Extension.ConsoleExtensions.Log(RTC.Core.RtConsole.Instance, "解锁服装碎片成功", "服装：" + clothesId + "碎片：" + chipId);
            });
        }

        [RTC.Base.Command(Alias = "clothes.reset", Description = "Reset clothes", Usage = "clothes.reset clothesId")]
        public static void ResetClothes(int clothesId)
        {
            // Sends "clothes.reset" with one clothes id.
            string cmd = $"clothes.reset {clothesId}";
            BusinessMgr.Instance.gmBusiness.RequestGMCommand(cmd, result =>
            {
                RTC.Core.Extension.ConsoleExtensions.Log(RTC.Core.RtConsole.Instance, "重置服装成功", "服装：" + clothesId);
            });
        }

        [RTC.Base.Command(Alias = "clothes.reset.all", Description = "Reset all clothes", Usage = "clothes.reset.all")]
        public static void ResetAllClothes()
        {
            // Sends the alias alone.
            string cmd = $"clothes.reset.all";
            BusinessMgr.Instance.gmBusiness.RequestGMCommand(cmd, result =>
            {
                RTC.Core.Extension.ConsoleExtensions.Log(RTC.Core.RtConsole.Instance, "重置全部服装成功");
            });
        }

        [RTC.Base.Command(Alias = "rank.reward", Description = "Immediate settlement rank", Usage = "rank.reward")]
        public static void RankReward()
        {
            // Takes no arguments. The callback logs a fixed message.
            string cmd = $"rank.reward";
            BusinessMgr.Instance.gmBusiness.RequestGMCommand(cmd, result =>
            {
                RTC.Core.Extension.ConsoleExtensions.Log(RTC.Core.RtConsole.Instance, "排行榜结算成功");
            });
        }

        [RTC.Base.Command(Alias = "rank.guard.add", Description = "Add character guard", Usage = "rank.guard.add characterId count")]
        public static void AddCharacterGuard(int characterId, int count)
        {
            // AddCharacterGuard(5, 10) sends "rank.guard.add 5 10".
            string cmd = $"rank.guard.add {characterId} {count}";
            BusinessMgr.Instance.gmBusiness.RequestGMCommand(cmd, result =>
            {
                RTC.Core.Extension.ConsoleExtensions.Log(RTC.Core.RtConsole.Instance, "添加角色守护值成功", "角色：" + characterId + "好感度：" + count);
            });
        }

        [RTC.Base.Command(Alias = "rank.guard.remove", Description = "Remove character guard", Usage = "rank.guard.remove characterId count")]
        public static void RemoveCharacterGuard(int characterId, int count)
        {
            // Uses the same argument order as rank.guard.add.
            string cmd = $"rank.guard.remove {characterId} {count}";
            BusinessMgr.Instance.gmBusiness.RequestGMCommand(cmd, result =>
            {
                RTC.Core.Extension.ConsoleExtensions.Log(RTC.Core.RtConsole.Instance, "减少角色守护值成功", "角色：" + characterId + "好感度：" + count);
            });
        }

        /// <summary>
        /// costdiamond is taken as a string and inserted unchanged, while aimTo and achvIndex are
        /// integers.
        /// </summary>
        [RTC.Base.Command(Alias = "finish.one.achv", Description = "Finish one achiviment", Usage = "finish.one.achv costdiamond aimTo achvIndex")]
        public static void FinishOneAchiviment(string costdiamond, int aimTo, int achvIndex)
        {
            string cmd = $"finish.one.achv {costdiamond} {aimTo} {achvIndex}";
            BusinessMgr.Instance.gmBusiness.RequestGMCommand(cmd, result =>
            {
                RTC.Core.Extension.ConsoleExtensions.Log(RTC.Core.RtConsole.Instance, "完成成就");
            });
        }

        [RTC.Base.Command(Alias = "gm", Description = "Common gm command", Usage = "gm \"command\"")]
        public static void CommonCommand(string command)
        {
            // Unlike the other commands, this one writes the raw text to the Unity log before
            // sending it.
            Debug.Log(command);
            // The text goes out exactly as typed, with nothing added, so it must already hold the
            // full command and its arguments.
            BusinessMgr.Instance.gmBusiness.RequestGMCommand(command, result =>
            {
                // This is the only callback that shows result.Result, the text carried by the
                // reply.
                RTC.Core.Extension.ConsoleExtensions.Log(RTC.Core.RtConsole.Instance, "执行GM命令成功:", result.Result);
            });
        }
    }
}
