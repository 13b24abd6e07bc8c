/*
 * Manages administrator accounts, storing each password as the lowercase hex SHA-256 of its UTF-8
 * text. SignIn hashes the typed password and matches account and hash inside the query. Insert
 * hashes before storing. Updata compares the submitted value with the stored hash and rehashes
 * only on a difference. Database methods each use their own short-lived DbSupport session.
 */
using CommService;
using DbEntity;
using DbEntity.Models;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace MelviLor.Services
{
    public class ManagerService
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ManagerService()
        {
        }
        /// <summary>
        /// Returns null when no account matches; a null Pwd throws while it is being encoded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EleManagerEntity SignIn(string Account, string Pwd)
        {
            string pwd = EncodePassword(Pwd);
            using (DbSupport supp = new DbSupport())
            {
                return supp.Table<EleManagerEntity>().Where(p => p.Account == Account && p.Passwd == pwd).FirstOrDefault();
            }
        }
        /// <summary>
        /// A null entity or an empty Account returns every manager.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<EleManagerEntity> Query(EleManagerEntity entity = null)
        {
            string account = entity?.Account ?? "";
            using (DbSupport supp = new DbSupport())
            {
                return supp.Table<EleManagerEntity>().Where(p => account == "" || p.Account == account).ToList();
            }
        }
        /// <summary>
        /// Grants every permission id, joined with commas, so ids 1, 2 and 5 store "1,2,5".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UpdatePurview(int id)
        {
            using (DbSupport supp = new DbSupport())
            {
                string purview = string.Join(",", supp.Table<ElePermissionEntity>().Select("Id").Select<int>().ToList());
                supp.Excute("Update Ele_Manager Set Purview={0} Where Id={1};", purview, id);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EleManagerEntity QueryFirst(string Account)
        {
            using (DbSupport supp = new DbSupport())
            {
                return supp.Table<EleManagerEntity>().Where(p => p.Account == Account).FirstOrDefault();
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Remove(int Id)
        {
            using (DbSupport supp = new DbSupport())
            {
                return supp.Table<EleManagerEntity>().Where(p => p.Id == Id).Delete() > 0;
            }
        }
        /// <summary>
        /// Passwd is replaced on the passed entity, so the caller holds the hash afterwards; true
        /// when the returned Id is positive.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Insert(EleManagerEntity entity)
        {
            entity.Passwd = EncodePassword(entity.Passwd);
            using (DbSupport supp = new DbSupport())
            {
                entity.Id = supp.Insert(entity);
                return entity.Id > 0;
            }
        }
        /// <summary>
        /// Submitting the stored hash unchanged keeps it, while "abc" is stored as the hash of
        /// "abc". When no record with that Id exists, Passwd is left unhashed and the update still
        /// runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Updata(EleManagerEntity entity)
        {
            using (DbSupport supp = new DbSupport())
            {
                // 密码有改动时（明文）重新加密，原样传回的密文不变
                EleManagerEntity old = supp.Table<EleManagerEntity>().Where(p => p.Id == entity.Id).FirstOrDefault();
                if (old != null && old.Passwd != entity.Passwd) entity.Passwd = EncodePassword(entity.Passwd);
                return supp.Update(entity) > 0;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BasicInfoEntity GetBasic()
        {
            return new EleBasicService().GetBasic();
        }
        /// <summary>
        /// The same text always gives the same 64-character string, which is what lets SignIn
        /// compare inside the query.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string EncodePassword(string value)
        {
            return Convert.ToHexStringLower(SHA256.HashData(Encoding.UTF8.GetBytes(value)));
        }
    }
}
