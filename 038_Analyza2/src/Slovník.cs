/*
 * Keeps each distinct word once in a WordList.
 */
namespace Analyza2
{
    class Slovník
    {
        private WordList seznam = new WordList();

        public void Vlož(string slovo)
        {
            // Case-sensitive duplicates are skipped; new words go first.
            if (seznam.Find(slovo) == null)
                seznam.VložNaPočátek(slovo);
        }
        public void Výpis() => seznam.Vypiš();
        public void Seřaď() => seznam.Seřaď();
    }
}
