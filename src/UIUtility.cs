/*
 * Shared delegate types: a callback taking no arguments, generic callbacks taking one to three
 * arguments, and a BusinessResult handler.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public delegate void Callback();
public delegate void Callback<T>(T obj);
public delegate void Callback<T, U>(T arg1, U arg2);
public delegate void Callback<T, U, V>(T arg1, U arg2, V arg3);

public delegate void BusinessDelegate( BusinessResult result );
