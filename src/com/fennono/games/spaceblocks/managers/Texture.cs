/*
 * Holds the string keys under which sprites are registered, one static field per sprite. Each
 * value equals a name that TextureManager.init recognises after trimming a frame's filename, so
 * code can refer to a sprite through a field instead of repeating the literal. Instances carry no
 * state.
 */
using System;

using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;

using psm.display;

namespace com.fennono.games.spaceblocks.managers
{
public class Texture : global::haxe.lang.HxObject
{
    /// <summary>
    /// Assigns the keys when the class is first used. Each value must match its literal in the
    /// TextureManager.init switch exactly, or that sprite gets the default settings. EXPLOSION is
    /// the one key whose field name differs from its value, explosion-tiny.
    /// </summary>
    static Texture()
    {
        com.fennono.games.spaceblocks.managers.Texture.ENEMY_SCOUT = "enemy-scout";
        com.fennono.games.spaceblocks.managers.Texture.ENEMY_SCOUT_SHADOW = "enemy-scout-shadow";
        com.fennono.games.spaceblocks.managers.Texture.ENEMY_PYRAMID = "enemy-pyramid";
        com.fennono.games.spaceblocks.managers.Texture.ENEMY_PYRAMID_SHADOW = "enemy-pyramid-shadow";
        com.fennono.games.spaceblocks.managers.Texture.ENEMY_EXPLOSION = "enemy-explosion";
        com.fennono.games.spaceblocks.managers.Texture.ENEMY_OFFSCREEN = "enemy-offscreen";
        com.fennono.games.spaceblocks.managers.Texture.ENEMY_TRAILS = "enemy-trails";
        com.fennono.games.spaceblocks.managers.Texture.EXPLOSION = "explosion-tiny";
        com.fennono.games.spaceblocks.managers.Texture.MINION_EXPLOSION = "minion-explosion";
        com.fennono.games.spaceblocks.managers.Texture.MINIONS = "minions";
        com.fennono.games.spaceblocks.managers.Texture.INSTABUILDER = "instabuilder";
        com.fennono.games.spaceblocks.managers.Texture.RADIO_PING = "radio-ping";
        com.fennono.games.spaceblocks.managers.Texture.RESOURCE_MATERIAL = "resource-material";
        com.fennono.games.spaceblocks.managers.Texture.RESOURCE_ENERGY = "resource-energy";
        com.fennono.games.spaceblocks.managers.Texture.RESOURCE_FOOD = "resource-food";
        com.fennono.games.spaceblocks.managers.Texture.RESOURCE_RAWFOOD = "resource-rawfood";
        com.fennono.games.spaceblocks.managers.Texture.RESOURCE_VARIOUS = "resource-various";
        com.fennono.games.spaceblocks.managers.Texture.MONOLITH = "monolith";
        com.fennono.games.spaceblocks.managers.Texture.MONOLITH_FADE = "monolith-fade";
        com.fennono.games.spaceblocks.managers.Texture.SPAWN_MATERIAL = "spawn-material";
        com.fennono.games.spaceblocks.managers.Texture.SPAWN_ENERGY = "spawn-energy";
        com.fennono.games.spaceblocks.managers.Texture.SPAWN_FOOD = "spawn-food";
        com.fennono.games.spaceblocks.managers.Texture.SPAWN_RAWFOOD = "spawn-rawfood";
        com.fennono.games.spaceblocks.managers.Texture.SPAWN_MINION = "spawn-minion";
    }


    /// <summary>
    /// Creates an instance with no initialization, for __hx_createEmpty.
    /// </summary>
    public Texture(global::haxe.lang.EmptyObject empty)
    {
    }


    public Texture()
    {
        global::com.fennono.games.spaceblocks.managers.Texture.__hx_ctor_com_fennono_games_spaceblocks_managers_Texture(this);
    }


    /// <summary>
    /// Empty because the class keeps no per-instance state.
    /// </summary>
    public static void __hx_ctor_com_fennono_games_spaceblocks_managers_Texture(global::com.fennono.games.spaceblocks.managers.Texture instance)
    {
    }


      /// <summary>
      /// These are mutable static fields, and the static constructor assigns them before their
      /// first access.
      /// </summary>
      public static string ENEMY_SCOUT;
    public static string ENEMY_SCOUT_SHADOW;
    public static string ENEMY_PYRAMID;
    public static string ENEMY_PYRAMID_SHADOW;
    public static string ENEMY_EXPLOSION;
    public static string ENEMY_OFFSCREEN;
    public static string ENEMY_TRAILS;
    public static string EXPLOSION;
    public static string MINION_EXPLOSION;
    public static string MINIONS;
    public static string INSTABUILDER;
    public static string RADIO_PING;
    public static string RESOURCE_MATERIAL;
    public static string RESOURCE_ENERGY;
    public static string RESOURCE_FOOD;
    public static string RESOURCE_RAWFOOD;
    public static string RESOURCE_VARIOUS;
    public static string MONOLITH;
    public static string MONOLITH_FADE;
    public static string SPAWN_MATERIAL;
    public static string SPAWN_ENERGY;
    public static string SPAWN_FOOD;
    public static string SPAWN_RAWFOOD;
    public static string SPAWN_MINION;
    /// <summary>
    /// Reflection factory that returns a stateless instance.
    /// </summary>
    public static new object __hx_createEmpty()
    {
        return new global::com.fennono.games.spaceblocks.managers.Texture(global::haxe.lang.EmptyObject.EMPTY);
    }


    /// <summary>
    /// Reflection factory that ignores its argument array.
    /// </summary>
    public static new object __hx_create(global::Array arr)
    {
        return new global::com.fennono.games.spaceblocks.managers.Texture();
    }


}

}
