/*
 * Serves the task table in TaskInfoData. It offers lookups by type and by id, a count of tasks
 * waiting to be claimed, a pick by award size, and CompleteTask, which turns gameplay reports into
 * saved completions through GameSettings.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class TaskInfoModel {
	static Dictionary<string, TaskInfo[]> taskInfoDictionary = new Dictionary<string, TaskInfo[]>();

	/// <summary>
	/// Caches the group for each type on first request. A type with no group is cached as an empty
	/// array, and the array returned is the table's own array rather than a copy.
	/// </summary>
	public static TaskInfo[] GetTaskInfoArray(string type) {
		if(taskInfoDictionary.ContainsKey(type)) {
			
		} else {
			TaskInfo[] array = new TaskInfo[]{};
			for(int i = 0; i < TaskInfoData.datas.Length; i++) {
				if(type.Equals(TaskInfoData.datas[i][0].Type)) {
					array = TaskInfoData.datas[i];
					break;
				}
			}
			taskInfoDictionary.Add(type, array);
		}
		
		return taskInfoDictionary[type];
	}

	/// <summary>
	/// Counts rows that are completed but not yet claimed across both groups, which is the same
	/// test ResortCompleteInfos uses to move rows up.
	/// </summary>
	public static int GetCountWaitToGet() {
		int count = 0;
		for(int i = 0 ; i < TaskInfoData.datas.Length ; i++)
			for(int j = 0 ; j < TaskInfoData.datas[i].Length ; j++) {
				TaskInfo info = TaskInfoData.datas[i][j];
				if(info.IsCompleted && !info.IsGot)
					count++;
			}
		return count;
	}

	/// <summary>
	/// Row order decides the pick, and when no row is large enough the group's last row is
	/// returned.
	/// </summary>
	public static TaskInfo GetSuitedTaskInfo(string type, int lackCurrency){
		TaskInfo[] array = GetTaskInfoArray (type);
		foreach (TaskInfo info in array) {
			if (info.CountAward >= lackCurrency)
				return info;
		}
		return array [array.Length - 1];
	}

	public static TaskInfo GetTaskInfo(int taskId) {
		for(int i = 0; i < TaskInfoData.datas.Length; i++) {
			for(int j = 0; j < TaskInfoData.datas[i].Length; j++) {
				TaskInfo info = TaskInfoData.datas[i][j];
				if(info.Id == taskId) {
					return info;
				}
			}
		}
		return null;
	}

	public static void CompleteTask(string scope, string condition, string typeTask, float? countTask = null) {
		for(int i = 0; i < TaskInfoData.datas.Length; i++) {
			foreach(TaskInfo taskInfo in TaskInfoData.datas[i]) {
				if(taskInfo.Scope.Equals(scope) && taskInfo.TypeTask.Equals(typeTask)) {
					if(!countTask.HasValue) {
						GameSettings.CompletedTask(taskInfo);
					} else if(condition.Equals(TaskInfo.ConditionEnum.equal.ToString()) && taskInfo.CountTask == countTask.Value) {
						Debug.Log("complete task "+taskInfo.Desc);
						GameSettings.CompletedTask(taskInfo);
					} else if(condition.Equals(TaskInfo.ConditionEnum.more.ToString()) && taskInfo.CountTask <= countTask.Value) {
						GameSettings.CompletedTask(taskInfo);
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Reports are dropped unless the level is a racing level.
	/// </summary>
	public static void CompleteTask4Level(LevelInfo levelInfo, string scope, string condition, string typeTask, float? countTask) {
		if(levelInfo.IsRacingLevel)
			CompleteTask(scope, condition, typeTask, countTask);
	}
}
