/*
 * Adds to Game a thread field and a single service task field.
 */
using System.Threading;
using UnityEngine;
using XLua;
public partial class Game
{
  private Thread m_Thread;
  private Game.SingleServiceTask m_Task;
}
