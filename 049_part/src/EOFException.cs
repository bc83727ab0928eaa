/*
 * Signals that console input ended before another line could be read.
 */
using System;

public class EOFException : Exception
{
  public EOFException(string s) : base(s) {}
}
