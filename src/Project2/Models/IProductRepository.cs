/*
 * Declares product storage for nine clothing categories: women, men and kids, each split into
 * casual, fancy and formal, with one entity type per category. Every category gets the same five
 * operations: list, save, find, update and delete. No method spans categories, so callers must
 * pick the one that matches the entity type.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Data.Entity;

namespace project2.Models{
    public interface IProductRepository{

        List<WomenCasual> womenCasual();
        List<WomenFancy> womenFancy();
        List<WomenFormal> womenFormal();
        List<MenCasual> menCasual();
        List<MenFancy> menFancy();
        List<MenFormal> menFormal();
        List<KisdsCasual> kidsCasual();
        List<KidsFancy> kidsFancy();
        List<KidsFormal> kidsFormal();

       void savewc(WomenCasual wc);
       void savewf(WomenFancy wf);
       void savewfo(WomenFormal wfo);
       void savemfo(MenFormal mfo);
       void savemf(MenFancy mf);
       void savemc(MenCasual mc);
       void savekc(KisdsCasual kc);
       void savekf(KidsFancy kf);
       void savekfo(KidsFormal kfo);


       /// <summary>
       /// Each find method takes an item of its own category and returns a list, so callers must
       /// handle zero or several results.
       /// </summary>
       List<WomenCasual> findWomenCasual(WomenCasual b);
       List<WomenFancy> findWomenFancy(WomenFancy b);
       List<WomenFormal> findWomenFormal(WomenFormal b);
       List<MenFormal> findMenFormal(MenFormal b);
       List<MenFancy> findMenFancy(MenFancy b);
       List<MenCasual> findMenCasual(MenCasual b);
       List<KisdsCasual> findKidsCasual(KisdsCasual b);
       List<KidsFancy> findKidsFancy(KidsFancy b);
       List<KidsFormal> findKidsFormal(KidsFormal b);
 
       void updateWomenCasual(WomenCasual b);
       void updateWomenFancy(WomenFancy b);
       void updateWomenFormal(WomenFormal b);
       void updateMenCasual(MenCasual b);
       void updateMenFancy(MenFancy b);
       void updateMenFormal(MenFormal b);
       void updateKidsCasual(KisdsCasual b);
       void updateKidsFancy(KidsFancy b);
       void updateKidsFormal(KidsFormal b);


       /// <summary>
       /// Deletion takes only the integer id, not the entity.
       /// </summary>
       void delWomenCasual(int id);
       void delWomenFancy(int id);
       void delWomenFormal(int id);
       void delMenCasual(int id);
       void delMenFancy(int id);
       void delMenFormal(int id);
        void delKidsCasual(int id);
        void delKidsFancy(int id);
       void delKidsFormal(int id);


    }
}
