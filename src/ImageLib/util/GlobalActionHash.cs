/*
 * Keeps one GlobalAction per id string, chosen through curguid. Callers pick a context with
 * SetCurrentGuid, then CurrentGlobal returns that id's action list, so actions recorded under one
 * id stay apart from other ids.
 */
namespace ImageLib.util;

using System;
using System.Collections.Generic;

/// <summary>
/// The action contexts by id: each keeps the actions done in it, in order.
/// </summary>
public static class GlobalActionHash
{
    public static string curguid = "";
    private static readonly Dictionary<string, GlobalAction> contexts = new Dictionary<string, GlobalAction>();

    public static string GenerateGuid()
    {
        return Guid.NewGuid().ToString();
    }

    public static void SetCurrentGuid(string id)
    {
        curguid = id;
    }

    public static GlobalAction CurrentGlobal()
    {
        // The first request for an id stores a new empty context, and later requests for that id
        // return the same instance.
        if (!contexts.TryGetValue(curguid, out GlobalAction context))
        {
            context = new GlobalAction();
            contexts[curguid] = context;
        }
        return context;
    }
}

public class GlobalAction
{
    public List<string> ActionList { get; } = new List<string>();
}
