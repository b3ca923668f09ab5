/*
 * Groups the station's controllable minions by the kind of task they hold and decides which task
 * kinds the station can currently support, then returns minions of unsupported kinds to idle.
 * update rebuilds the shared static _tasks list through getMinionTasks, which asks isAvailable and
 * hasRoom about each kind using the BuildManager's station, and then dispatches a CHANGE event.
 * Both the grouping list and the task-kind order are static, so every TaskManager instance reads
 * and overwrites the same _tasks. Construction runs update once, so _tasks is filled as soon as a
 * manager exists. getTaskInstance and getTaskInstanceStatic turn a task kind into a new task
 * object for a minion.
 */
using System;

using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;

using com.fennono.games.spaceblocks.grid;
using com.fennono.games.spaceblocks.tasks;
using com.fennono.games.spaceblocks.actors;
using psm.events;
using psm.display;
using psm.geom;

namespace com.fennono.games.spaceblocks.managers
{
public class TaskManager : psm.events.EventDispatcher
{
    /// <summary>
    /// Every task kind, set once by the static constructor; getMinionTasks walks it to create one
    /// group per kind.
    /// </summary>
    public static global::Array<global::com.fennono.games.spaceblocks.tasks.TaskType> taskTypes;
    /// <summary>
    /// Last grouping built by update, one MinionTasks per task kind at the slot of its enum index,
    /// with slot 0 being idle. It is static, so all instances share it, and it stays null until the
    /// first update, which isAvailable treats as idle being available.
    /// </summary>
    public static global::Array<object> _tasks;
    /// <summary>
    /// Gives access to the station whose minions and rooms are examined; set by the constructor or
    /// through __hx_setField.
    /// </summary>
    public global::com.fennono.games.spaceblocks.managers.BuildManager _build;


    /// <summary>
    /// Creates an instance without running initialization, for __hx_createEmpty; _build stays null
    /// and update is not called.
    /// </summary>
    public TaskManager(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
    {
    }


    public TaskManager(global::com.fennono.games.spaceblocks.managers.BuildManager build) : base(global::haxe.lang.EmptyObject.EMPTY)
    {
        global::com.fennono.games.spaceblocks.managers.TaskManager.__hx_ctor_com_fennono_games_spaceblocks_managers_TaskManager(this, build);
    }


    /// <summary>
    /// The dispatcher part is set up first because update ends by dispatching an event. _build must
    /// be assigned before update reads the station through it.
    /// </summary>
    public static void __hx_ctor_com_fennono_games_spaceblocks_managers_TaskManager(global::com.fennono.games.spaceblocks.managers.TaskManager instance, global::com.fennono.games.spaceblocks.managers.BuildManager build)
    {
        global::psm.events.EventDispatcher.__hx_ctor_psm_events_EventDispatcher(instance);
        instance._build = build;
        instance.update();
    }


      /// <summary>
      /// The list order is idle, reactor, supply, construction, weapons, research, the same order
      /// in which the switches in getTaskInstanceStatic and isAvailable treat the integers 0 to 5.
      /// </summary>
      static TaskManager()
    {
        global::com.fennono.games.spaceblocks.tasks.TaskType[] types = new global::com.fennono.games.spaceblocks.tasks.TaskType[]{global::com.fennono.games.spaceblocks.tasks.TaskType.idle, global::com.fennono.games.spaceblocks.tasks.TaskType.reactor, global::com.fennono.games.spaceblocks.tasks.TaskType.supply, global::com.fennono.games.spaceblocks.tasks.TaskType.construction, global::com.fennono.games.spaceblocks.tasks.TaskType.weapons, global::com.fennono.games.spaceblocks.tasks.TaskType.research};
        global::com.fennono.games.spaceblocks.managers.TaskManager.taskTypes = new global::Array<global::com.fennono.games.spaceblocks.tasks.TaskType>(types);
    }


    public static global::com.fennono.games.spaceblocks.tasks.BaseTask getTaskInstanceStatic(global::com.fennono.games.spaceblocks.tasks.TaskType type, global::com.fennono.games.spaceblocks.actors.Minion minion, global::com.fennono.games.spaceblocks.grid.Station station)
    {
        // Maps the task kind's integer value to a new task bound to the given minion and station;
        // for example, 2 yields a SupplyKitchenTask. Any other value falls to default and returns
        // null.
        switch (global::haxe.lang.Runtime.toInt(type))
        {
            case 0:
            {
                return new global::com.fennono.games.spaceblocks.tasks.IdleTask(minion, station);
            }
            
            case 1:
            {
                return new global::com.fennono.games.spaceblocks.tasks.ReactorTask(minion, station);
            }
            
            case 2:
            {
                return new global::com.fennono.games.spaceblocks.tasks.SupplyKitchenTask(minion, station);
            }
            
            case 3:
            {
                return new global::com.fennono.games.spaceblocks.tasks.ConstructionTask(minion, station);
            }
            
            case 4:
            {
                return new global::com.fennono.games.spaceblocks.tasks.WeaponTask(minion, station);
            }
            
            case 5:
            {
                return new global::com.fennono.games.spaceblocks.tasks.ResearchTask(minion, station);
            }
            
            default:
            {
                return default(global::com.fennono.games.spaceblocks.tasks.BaseTask);
            }
            
        }
        
    }


    /// <summary>
    /// Reflection factory that builds an uninitialized instance.
    /// </summary>
    public static new object __hx_createEmpty()
    {
        return new global::com.fennono.games.spaceblocks.managers.TaskManager(global::haxe.lang.EmptyObject.EMPTY);
    }


    /// <summary>
    /// Reflection factory: arr[0] must be the BuildManager, and the full constructor runs,
    /// including the first update.
    /// </summary>
    public static new object __hx_create(global::Array arr)
    {
        return new global::com.fennono.games.spaceblocks.managers.TaskManager(((global::com.fennono.games.spaceblocks.managers.BuildManager) (arr[0]) ));
    }


    /// <summary>
    /// Rebuilds _tasks. For each non-idle kind the station cannot support, it moves that group's
    /// inactive minions onto a fresh IdleTask and into the idle group's inactive list, then empties
    /// the group's list. Active minions of an unsupported kind stay where they are. For example, if
    /// no reactor room is finished, a minion with an inactive ReactorTask becomes idle and is
    /// listed under _tasks[0].
    /// </summary>
    public virtual void update()
    {
        // _tasks still holds the previous grouping while getMinionTasks runs, so the idle check in
        // isAvailable sees the idle group from the last update.
        _tasks = this.getMinionTasks();
        {
            int i = 0;
            global::Array<object> tasks = _tasks;
            
            while (i < tasks.length)
            {
                global::com.fennono.games.spaceblocks.managers._TaskManager.MinionTasks group = ((global::com.fennono.games.spaceblocks.managers._TaskManager.MinionTasks) (tasks[i]) );
                
                i++;
                // Idle and supported groups keep their minions; only unsupported kinds are drained
                // below.
                if (group.task == global::com.fennono.games.spaceblocks.tasks.TaskType.idle)
                {
                    continue;
                }
                
                if (group.available)
                {
                    continue;
                }
                
                {
                    int j = 0;
                    global::Array<object> inactive = group.inactive;
                    
                    while (j < inactive.length)
                    {
                        global::com.fennono.games.spaceblocks.actors.Minion minion = ((global::com.fennono.games.spaceblocks.actors.Minion) (inactive[j]) );
                        
                        j++;
                        // The new IdleTask is built for the minion's own station. The minion is
                        // recorded in group 0 so that the published grouping already reflects the
                        // reassignment.
                        minion.setTask(new global::com.fennono.games.spaceblocks.tasks.IdleTask(minion, minion.station));
                        ((global::com.fennono.games.spaceblocks.managers._TaskManager.MinionTasks) (_tasks[0]) ).inactive.push(minion);
                    }
                    
                }
                
                // Replaces the list after its minions were moved. The length check avoids
                // allocating for groups that were already empty.
                if (( group.inactive.length > 0 ))
                {
                    group.inactive = new global::Array<object>(new object[]{});
                }
                
            }
            
        }
        
        // Listeners are notified on every update, even when no minion was moved.
        this.dispatchEvent(new global::psm.events.Event(global::haxe.lang.Runtime.toString(global::psm.events.Event.CHANGE)));
    }


    /// <summary>
    /// Builds a fresh list with one MinionTasks per task kind, stored at the kind's enum index
    /// together with its availability. It then sorts each controllable minion into its task kind's
    /// active or inactive list according to the task's get_active. Minions that are not
    /// controllable appear in no group. For example, a controllable minion with an active
    /// WeaponTask lands in the active list of the weapons slot.
    /// </summary>
    public virtual global::Array<object> getMinionTasks()
    {
        global::Array<object> result = new global::Array<object>(new object[]{});
        {
            int i = 0;
            global::Array<global::com.fennono.games.spaceblocks.tasks.TaskType> types = global::com.fennono.games.spaceblocks.managers.TaskManager.taskTypes;
            
            while (i < types.length)
            {
                global::com.fennono.games.spaceblocks.tasks.TaskType type = ((global::com.fennono.games.spaceblocks.tasks.TaskType) (types[i]) );
                
                i++;
                // Writing by index rather than pushing ties each slot position to the kind's
                // enumIndex.
                result[((int) (global::haxe.lang.Runtime.toInt(global::Type.enumIndex(type)) ))] = new global::com.fennono.games.spaceblocks.managers._TaskManager.MinionTasks(type, this.isAvailable(type));
            }
            
        }
        
        {
            int j = 0;
            global::Array<object> minions = this._build.station.minions;
            
            while (j < minions.length)
            {
                global::com.fennono.games.spaceblocks.actors.Minion minion = ((global::com.fennono.games.spaceblocks.actors.Minion) (minions[j]) );
                
                j++;
                if (!(minion.get_controllable()))
                {
                    continue;
                }
                
                // The group is looked up by the enum index of the minion's task type and cast
                // without a check, so that type must be one of taskTypes.
                if (minion.task.get_active())
                {
                    ((global::com.fennono.games.spaceblocks.managers._TaskManager.MinionTasks) (result[((int) (global::haxe.lang.Runtime.toInt(global::Type.enumIndex(minion.task.type))) )]) ).active.push(minion);
                }
                else
                {
                    ((global::com.fennono.games.spaceblocks.managers._TaskManager.MinionTasks) (result[((int) (global::haxe.lang.Runtime.toInt(global::Type.enumIndex(minion.task.type))) )]) ).inactive.push(minion);
                }
                
            }
            
        }
        
        return result;
    }


    /// <summary>
    /// Idle is available when no grouping exists yet or when the last grouping has an active idle
    /// minion. Construction is available when the station has any room. Supply needs both a kitchen
    /// and a garden to qualify. Reactor, weapons and research each need one qualifying room of the
    /// matching cell type. Any other value gives false.
    /// </summary>
    public virtual bool isAvailable(global::com.fennono.games.spaceblocks.tasks.TaskType type)
    {
        switch (global::haxe.lang.Runtime.toInt(type))
        {
            case 0:
            {
                // Reads the static _tasks, not the list being built, so the answer comes from the
                // previous update.
                return _tasks == default(global::Array<object>) || ( ((global::com.fennono.games.spaceblocks.managers._TaskManager.MinionTasks) (_tasks[0]) ).active.length > 0 );
            }
            
            case 3:
            {
                return this._build.station.get_roomCount() > 0;
            }
            
            case 1:
            {
                return this.hasRoom(global::com.fennono.games.spaceblocks.grid.CellType.reactor);
            }
            
            case 2:
            {
                return this.hasRoom(global::com.fennono.games.spaceblocks.grid.CellType.kitchen) && this.hasRoom(global::com.fennono.games.spaceblocks.grid.CellType.garden);
            }
            
            case 4:
            {
                return this.hasRoom(global::com.fennono.games.spaceblocks.grid.CellType.weapon);
            }
            
            case 5:
            {
                return this.hasRoom(global::com.fennono.games.spaceblocks.grid.CellType.monolith);
            }
            
            default:
            {
                return false;
            }
            
        }
        
    }


    /// <summary>
    /// Scans the station's rooms and returns true at the first room that is fully built, has no
    /// enemy entrance and matches the type. It returns false if no room qualifies, including when
    /// there are no rooms.
    /// </summary>
    public virtual bool hasRoom(global::com.fennono.games.spaceblocks.grid.CellType type)
    {
        {
            int i = 0;
            global::Array<object> rooms = this._build.station.rooms;
            
            while (i < rooms.length)
            {
                global::com.fennono.games.spaceblocks.grid.Room room = ((global::com.fennono.games.spaceblocks.grid.Room) (rooms[i]) );
                
                i++;
                // Rooms still under construction, with progress below 1, never count.
                if (room.constructionProgress < 1)
                {
                    continue;
                }
                
                // A room with no entrance skips the enemy check and is typed by its cells below.
                if (( room.entrance != default(global::com.fennono.games.spaceblocks.grid.Cell) ) && room.entrance.enemy)
                {
                    continue;
                }
                
                // The type comes from the entrance cell, or from the first ordered cell when there
                // is no entrance, so a room without an entrance needs at least one cell.
                global::com.fennono.games.spaceblocks.grid.CellType roomType = ( ( room.entrance == default(global::com.fennono.games.spaceblocks.grid.Cell) ) ? (((global::com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[0]) ).type) : (room.entrance.type) );
                
                // A monolith room whose module has reached progress 1 is skipped, so research
                // stays available only while some monolith is incomplete.
                if (roomType == global::com.fennono.games.spaceblocks.grid.CellType.monolith)
                {
                    if (room.module.get_progress() == 1)
                    {
                        continue;
                    }
                    
                }
                
                // Applies the same typing rule again and compares the result with the requested
                // type.
                if (( ( room.entrance == default(global::com.fennono.games.spaceblocks.grid.Cell) ) ? (((global::com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[0]) ).type) : (room.entrance.type) ) == type)
                {
                    return true;
                }
                
            }
            
        }
        
        return false;
    }


    /// <summary>
    /// Same mapping as getTaskInstanceStatic, with the station taken from _build.
    /// </summary>
    public virtual global::com.fennono.games.spaceblocks.tasks.BaseTask getTaskInstance(global::com.fennono.games.spaceblocks.tasks.TaskType type, global::com.fennono.games.spaceblocks.actors.Minion minion)
    {
        return global::com.fennono.games.spaceblocks.managers.TaskManager.getTaskInstanceStatic(type, minion, this._build.station);
    }


    /// <summary>
    /// Returns the shared static grouping, which is null before any update.
    /// </summary>
    public virtual global::Array<object> get_tasks()
    {
        return _tasks;
    }


    /// <summary>
    /// Reflection setter: only the hash for _build is handled here, and every other field goes to
    /// the EventDispatcher base.
    /// </summary>
    public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
    {
        int key = hash;
        
        if (key == 919741039)
        {
            this._build = ((global::com.fennono.games.spaceblocks.managers.BuildManager) (value) );
            return value;
        }
        else
        {
            return base.__hx_setField(field, hash, value, handleProperties);
        }
        
    }


    /// <summary>
    /// Reflection getter: the tasks property returns the current grouping, method names return
    /// Closure objects bound to this instance, and any other hash is passed to the base.
    /// </summary>
    public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
    {
        {
            int num = hash;
            
            switch (num)
            {
                case 919741039:
                {
                    return this._build;
                }
                
                
                case 183541134:
                {
                    return this.get_tasks();
                }
                
                
                case 1318713829:
                {
                    return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("get_tasks"), 1318713829);
                }
                
                
                case 1443106943:
                {
                    return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("isAvailable"), 1443106943);
                }
                
                
                case 2138526018:
                {
                    return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getMinionTasks"), 2138526018);
                }
                
                
                case 31210928:
                {
                    return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getTaskInstance"), 31210928);
                }
                
                
                case 452136597:
                {
                    return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("hasRoom"), 452136597);
                }
                
                
                case 117802505:
                {
                    return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("update"), 117802505);
                }
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
    }


    /// <summary>
    /// Reflection call by hash that casts dynargs to each method's parameter types in order. update
    /// has no result, so its case breaks out and the method returns null.
    /// </summary>
    public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
    {
        {
            int num = hash;
            
            switch (num)
            {
                case 1318713829:
                {
                    return this.get_tasks();
                }
                
                
                case 1443106943:
                {
                    return this.isAvailable(((global::com.fennono.games.spaceblocks.tasks.TaskType) (dynargs[0]) ));
                }
                
                
                case 2138526018:
                {
                    return this.getMinionTasks();
                }
                
                
                case 31210928:
                {
                    return this.getTaskInstance(((global::com.fennono.games.spaceblocks.tasks.TaskType) (dynargs[0]) ), ((global::com.fennono.games.spaceblocks.actors.Minion) (dynargs[1]) ));
                }
                
                
                case 452136597:
                {
                    return this.hasRoom(((global::com.fennono.games.spaceblocks.grid.CellType) (dynargs[0]) ));
                }
                
                
                case 117802505:
                {
                    this.update();
                    break;
                }
                
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
            
        }
        
        return default(object);
    }


    /// <summary>
    /// Lists this class's reflected fields, tasks and _build, ahead of the base class's fields.
    /// </summary>
    public override void __hx_getFields(global::Array<object> baseArr)
    {
        baseArr.push("tasks");
        baseArr.push("_build");
        {
            base.__hx_getFields(baseArr);
        }
        
    }


}

}
