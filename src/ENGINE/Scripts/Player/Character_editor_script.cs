using UnityEngine;
[System.Serializable]
public class Character_editor_script : MonoBehaviour {
public GameObject skeleton;
public Transform anchorHead;
public Transform anchorJaw;
public Transform anchorEye;
public Transform anchorTorso;
public Transform anchorTorsoAdd;
public Transform anchorBelt;
public Transform anchorBeltAdd;
public Transform anchorShoulderR;
public Transform anchorShoulderL;
public Transform anchorArmR;
public Transform anchorArmL;
public Transform anchorLegR;
public Transform anchorLegL;
public Transform anchorWeaponL;
public Transform anchorWeaponR;
public Transform anchorFX;

int headQ;//headarmor
int jawQ;//jaw
int eyeQ;//eye
int torsoQ;
int torsoAddQ;
int beltQ;
int beltAddQ;
int shoulderRQ;
int shoulderLQ;
int armRQ;
int armLQ;
int legRQ;
int legLQ;
int weaponRQ;
int weaponLQ;
int FXQ;

int headN;//headar number
int jawN;//jaw number
int eyeN;
int torsoN;
int torsoAddN;
int beltN;
int beltAddN;
int shoulderRN;//shoulderR number
int shoulderLN;//shoulderL number
int armRN;//armR number
int armLN;//armL number
int legRN;//legR number
int legLN;//legL number
int weaponRN;
int weaponLN;
int FXN;

Transform headArmorS;
Transform jawS;
Transform eyeS;
Transform torsoArmorS;
Transform torsoAddArmorS;
Transform beltArmorS;
Transform beltAddArmorS;
Transform shoulderRArmorS;
Transform shoulderLArmorS;
Transform armRArmorS;
Transform armLArmorS;
Transform legRArmorS;
Transform legLArmorS;
Transform weaponRArmorS;
Transform weaponLArmorS;
Transform FXArmorS;

Transform[] headArmor;
Transform[] eye;
Transform[] jaw;
Transform[] torsoArmor;
Transform[] torsoAddArmor;
Transform[] beltArmor;
Transform[] beltAddArmor;
Transform[] shoulderRArmor;
Transform[] shoulderLArmor;
Transform[] armRArmor;
Transform[] armLArmor;
Transform[] legRArmor;
Transform[] legLArmor;
Transform[] weaponRArmor;
Transform[] weaponLArmor;
Transform[] FXArmor;

Transform[] FXHead;



public  Transform headAnchor;
public Transform jawAnchor;
public Transform torsoAnchor;
public Transform beltAnchor;
public Transform shoulderRAnchor;
public Transform shoulderLAnchor;
public Transform armRAnchor;
public Transform armLAnchor;
public Transform legRAnchor;
public Transform legLAnchor;
public Transform weaponRAnchor;
public Transform weaponLAnchor;
public Transform FXAnchor;

public Collider head_next;
public Collider head_back;
public Collider head_clear;

public Collider eye_next;
public Collider eye_back;
public Collider eye_clear;

public Collider jaw_next;
public Collider jaw_back;
public Collider jaw_clear;

public Collider torso_next;
public Collider torso_back;
public Collider torso_clear;
public Collider torsoAdd_next;
public Collider torsoAdd_back;
public Collider torsoAdd_clear;

public Collider belt_next;
public Collider belt_back;
public Collider belt_clear;
public Collider beltAdd_next;
public Collider beltAdd_back;
public Collider beltAdd_clear;

public Collider shoulderR_next;
public Collider shoulderR_back;
public Collider shoulderR_clear;
public Collider shoulderL_next;
public Collider shoulderL_back;
public Collider shoulderL_clear;

public Collider armR_next;
public Collider armR_back;
public Collider armR_clear;
public Collider armL_next;
public Collider armL_back;
public Collider armL_clear;

public Collider legR_next;
public Collider legR_back;
public Collider legR_clear;
public Collider legL_next;
public Collider legL_back;
public Collider legL_clear;

public Collider weaponR_next;
public Collider weaponR_back;
public Collider weaponR_clear;
public Collider weaponL_next;
public Collider weaponL_back;
public Collider weaponL_clear;

public Collider FX_next;
public Collider FX_back;
public Collider FX_clear;

public Collider animNext;
public Collider animBack;
public Collider colorNext;
public Collider colorBack;
public Collider randomButton;
public Collider savePrefabButton;
public Collider clearAllButton;

public ParticleSystem headParticlenext;
public ParticleSystem headParticleback;
public ParticleSystem headParticleclear;

public ParticleSystem jawParticlenext;
public ParticleSystem jawParticleback;
public ParticleSystem jawParticleclear;

public ParticleSystem eyeParticlenext;
public ParticleSystem eyeParticleback;
public ParticleSystem eyeParticleclear;

public ParticleSystem torsoParticlenext;
public ParticleSystem torsoParticleback;
public ParticleSystem torsoParticleclear;
public ParticleSystem torsoAddParticlenext;
public ParticleSystem torsoAddParticleback;
public ParticleSystem torsoAddParticleclear;

public ParticleSystem beltParticlenext;
public ParticleSystem beltParticleback;
public ParticleSystem beltParticleclear;
public ParticleSystem beltAddParticlenext;
public ParticleSystem beltAddParticleback;
public ParticleSystem beltAddParticleclear;

public ParticleSystem shoulderRParticlenext;
public ParticleSystem shoulderRParticleback;
public ParticleSystem shoulderRParticleclear;
public ParticleSystem shoulderLParticlenext;
public ParticleSystem shoulderLParticleback;
public ParticleSystem shoulderLParticleclear;

public ParticleSystem armRParticlenext;
public ParticleSystem armRParticleback;
public ParticleSystem armRParticleclear;
public ParticleSystem armLParticlenext;
public ParticleSystem armLParticleback;
public ParticleSystem armLParticleclear;

public ParticleSystem legRParticlenext;
public ParticleSystem legRParticleback;
public ParticleSystem legRParticleclear;
public ParticleSystem legLParticlenext;
public ParticleSystem legLParticleback;
public ParticleSystem legLParticleclear;

public ParticleSystem weaponRParticlenext;
public ParticleSystem weaponRParticleback;
public ParticleSystem weaponRParticleclear;
public ParticleSystem weaponLParticlenext;
public ParticleSystem weaponLParticleback;
public ParticleSystem weaponLParticleclear;

public ParticleSystem FXParticlenext;
public ParticleSystem FXParticleback;
public ParticleSystem FXParticleclear;

public ParticleSystem animNextParticle;
public ParticleSystem animBackParticle;
public ParticleSystem colorNextParticle;
public ParticleSystem colorBackParticle;
public ParticleSystem randomButtonParticle;
public ParticleSystem randomButton1Particle;

public GameObject head_Ui;
public GameObject torso_Ui;
public GameObject belt_Ui;
public GameObject shoulderR_Ui;
public GameObject shoulderL_Ui;
public GameObject armR_Ui;
public GameObject armL_Ui;
public GameObject legR_Ui;
public GameObject legL_Ui;
public GameObject weaponR_Ui;
public GameObject weaponL_Ui;
public GameObject FX_Ui;

public Collider head_Uicol;
public Collider torso_Uicol;
public Collider belt_Uicol;
public Collider shoulderR_Uicol;
public Collider shoulderL_Uicol;
public Collider armR_Uicol;
public Collider armL_Uicol;
public Collider legR_Uicol;
public Collider legL_Uicol;
public Collider weaponR_Uicol;
public Collider weaponL_Uicol;
public Collider FX_Uicol;

public Material[] skullMat;
public SkinnedMeshRenderer skeletonMesh;
public MeshRenderer[] skeletonJaw;
public int colorNum;

public Animator anim;
public int animNum;
public ParticleSystem FXappear;
public ParticleSystem FXappear2;
public  int SavedPrefabNum;



public virtual void  Start (){
	headAnchor = GameObject.Find("Bip01 Head").transform;
	jawAnchor = GameObject.Find("Bip01 Ponytail1").transform;
	torsoAnchor = GameObject.Find("Bip01 Spine2").transform;
	beltAnchor = GameObject.Find("Bip01 Pelvis").transform;
	shoulderRAnchor = GameObject.Find("Bip01 R UpperArm").transform;
	shoulderLAnchor = GameObject.Find("Bip01 L UpperArm").transform;
	armRAnchor = GameObject.Find("Bip01 R Forearm").transform;
	armLAnchor = GameObject.Find("Bip01 L Forearm").transform;
	legRAnchor = GameObject.Find("Bip01 R Calf").transform;
	legLAnchor = GameObject.Find("Bip01 L Calf").transform;
	weaponRAnchor = GameObject.Find("Bip01 R Weapon").transform;
	weaponLAnchor = GameObject.Find("Bip01 L Weapon").transform;
	FXAnchor = GameObject.Find("Bip01 Spine3").transform;
	skeletonMesh.sharedMaterial = skullMat[0];
	foreach (var renderer in skeletonJaw)renderer.material = skeletonMesh.material;
	headN = 1;
	jawN = 1;
	eyeN = 1;
	torsoN = 1;
	torsoAddN = 1;
	beltN = 1;
	beltAddN = 1;
	shoulderRN = 1;
	shoulderLN = 1;
	armRN = 1;
	armLN = 1;
	legRN = 1;
	legLN = 1;
	FXN = 1;
	animNum = 1;
	headArmor = anchorHead.GetComponentsInChildren<Transform>();
	eye = anchorEye.GetComponentsInChildren<Transform>();
	jaw = anchorJaw.GetComponentsInChildren<Transform>();
	torsoArmor = anchorTorso.GetComponentsInChildren<Transform>();
	torsoAddArmor = anchorTorsoAdd.GetComponentsInChildren<Transform>();
	beltArmor = anchorBelt.GetComponentsInChildren<Transform>();
	beltAddArmor = anchorBeltAdd.GetComponentsInChildren<Transform>();
	shoulderRArmor = anchorShoulderR.GetComponentsInChildren<Transform>();
	shoulderLArmor = anchorShoulderL.GetComponentsInChildren<Transform>();
	armRArmor = anchorArmR.GetComponentsInChildren<Transform>();
	armLArmor = anchorArmL.GetComponentsInChildren<Transform>();
	legRArmor = anchorLegR.GetComponentsInChildren<Transform>();
	legLArmor = anchorLegL.GetComponentsInChildren<Transform>();
	weaponRArmor = anchorWeaponR.GetComponentsInChildren<Transform>();
	weaponLArmor = anchorWeaponL.GetComponentsInChildren<Transform>();
	FXArmor = anchorFX.GetComponentsInChildren<Transform>();
	headQ = headArmor.Length;
	jawQ = jaw.Length;
	eyeQ = eye.Length;
	torsoQ = torsoArmor.Length;
	torsoAddQ = torsoAddArmor.Length;
	beltQ = beltArmor.Length;
	beltAddQ = beltAddArmor.Length;
	shoulderRQ = shoulderRArmor.Length;
	shoulderLQ = shoulderLArmor.Length;
	armRQ = armRArmor.Length;
	armLQ = armLArmor.Length;
	legRQ = legRArmor.Length;
	legLQ = legLArmor.Length;
	weaponRQ = weaponRArmor.Length;
	weaponLQ = weaponLArmor.Length;
	FXQ = FXArmor.Length;
	headArmorS = headArmor[headN];
	jawS = jaw[jawN];
	eyeS = eye[eyeN];
	torsoArmorS = torsoArmor[torsoN];
	torsoAddArmorS = torsoAddArmor[torsoAddN];
	beltArmorS = beltArmor[beltN];
	beltAddArmorS = beltAddArmor[beltAddN];
	shoulderRArmorS = shoulderRArmor[shoulderRN];
	shoulderLArmorS = shoulderLArmor[shoulderLN];
	armRArmorS = armRArmor[armRN];
	armLArmorS = armLArmor[armLN];
	legRArmorS = legRArmor[legRN];
	legLArmorS = legLArmor[legLN];
	weaponRArmorS = weaponRArmor[weaponRN];
	weaponLArmorS = weaponLArmor[weaponLN];
	FXArmorS = FXArmor[FXN];
}

public virtual void  Update (){
Ray Rayuitest = Camera.main.ScreenPointToRay (Input.mousePosition);
		RaycastHit Hituitest = new RaycastHit ();


	if (head_Uicol.Raycast (Rayuitest, out Hituitest, 300)) {
    head_Ui.SetActive(true);
	} else {
    head_Ui.SetActive(false);
  }
  	if (torso_Uicol.Raycast (Rayuitest, out Hituitest, 300)) {
    torso_Ui.SetActive(true);
	} else {
    torso_Ui.SetActive(false);
  }
  	if (belt_Uicol.Raycast (Rayuitest, out Hituitest, 300)) {
    belt_Ui.SetActive(true);
	} else {
    belt_Ui.SetActive(false);
  }
  	if (shoulderR_Uicol.Raycast (Rayuitest, out Hituitest, 300)) {
    shoulderR_Ui.SetActive(true);
	} else {
    shoulderR_Ui.SetActive(false);
  }
  	if (shoulderL_Uicol.Raycast (Rayuitest, out Hituitest, 300)) {
    shoulderL_Ui.SetActive(true);
	} else {
    shoulderL_Ui.SetActive(false);
  }
  	if (armR_Uicol.Raycast (Rayuitest, out Hituitest, 300)) {
    armR_Ui.SetActive(true);
	} else {
    armR_Ui.SetActive(false);
  }
  	if (armL_Uicol.Raycast (Rayuitest, out Hituitest, 300)) {
    armL_Ui.SetActive(true);
	} else {
    armL_Ui.SetActive(false);
  }
  	if (legR_Uicol.Raycast (Rayuitest, out Hituitest, 300)) {
    legR_Ui.SetActive(true);
	} else {
    legR_Ui.SetActive(false);
  }
  	if (legL_Uicol.Raycast (Rayuitest, out Hituitest, 300)) {
    legL_Ui.SetActive(true);
	} else {
    legL_Ui.SetActive(false);
  }
  	if (weaponR_Uicol.Raycast (Rayuitest, out Hituitest, 300)) {
    weaponR_Ui.SetActive(true);
	} else {
    weaponR_Ui.SetActive(false);
  }
  	if (weaponL_Uicol.Raycast (Rayuitest, out Hituitest, 300)) {
    weaponL_Ui.SetActive(true);
	} else {
    weaponL_Ui.SetActive(false);
  }
  	if (FX_Uicol.Raycast (Rayuitest, out Hituitest, 300)) {
    FX_Ui.SetActive(true);
	} else {
    FX_Ui.SetActive(false);
  }


if(Input.GetButtonDown("Fire1")){   
		Ray Ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		RaycastHit Hit = new RaycastHit ();

	if (savePrefabButton.Raycast (Ray, out Hit, 300)) {
    MakePrefab ();
}
	if (head_next.Raycast (Ray, out Hit, 300)) {
    headArmorS.position = anchorHead.position;
		headArmorS.parent = anchorHead;
    headN++;
    HeadEquip ();
		headParticlenext.Play (true);
	}
	if (head_back.Raycast (Ray, out Hit, 300)) {
    headArmorS.position = anchorHead.position;
		headArmorS.parent = anchorHead;
    headN--;
			HeadEquip ();
		headParticleback.Play (true);
	}
	if (head_clear.Raycast (Ray, out Hit, 300) || clearAllButton.Raycast (Ray, out Hit, 300)) {
			headArmorS.position = anchorHead.position;
			headArmorS.parent = anchorHead;
    	headParticleclear.Play (true);
	}

	if (jaw_next.Raycast (Ray, out Hit, 300)) {
    jawS.position = anchorJaw.position;
		jawS.parent = anchorJaw;
    jawN++;
			JawEquip ();
		jawParticlenext.Play (true);
	}
	if (jaw_back.Raycast (Ray, out Hit, 300)) {
    jawS.position = anchorJaw.position;
		jawS.parent = anchorJaw;
    jawN--;
		JawEquip ();
		jawParticleback.Play (true);
	}
	if (jaw_clear.Raycast (Ray, out Hit, 300) || clearAllButton.Raycast (Ray, out Hit, 300)) {
			jawS.position = anchorJaw.position;
			jawS.parent = anchorJaw;
    	jawParticleclear.Play (true);
	}

	if (eye_next.Raycast (Ray, out Hit, 300)) {
    eyeS.position = anchorHead.position;
		eyeS.parent = anchorHead;
    eyeN++;
			EyeEquip ();
		eyeParticlenext.Play (true);
	}
	if (eye_back.Raycast (Ray, out Hit, 300)) {
    eyeS.position = anchorHead.position;
		eyeS.parent = anchorHead;
    eyeN--;
		EyeEquip ();
		eyeParticleback.Play (true);
	}
	if (eye_clear.Raycast (Ray, out Hit, 300) || clearAllButton.Raycast (Ray, out Hit, 300)) {
			eyeS.position = anchorHead.position;
			eyeS.parent = anchorHead;
    	eyeParticleclear.Play (true);
	}


/////////////////////////////////////////////////
	if (torso_next.Raycast (Ray, out Hit, 300)) {
    torsoArmorS.position = anchorTorso.position;
		torsoArmorS.parent = anchorTorso;
    torsoN++;
			TorsoEquip ();
		torsoParticlenext.Play (true);
	}
	if (torso_back.Raycast (Ray, out Hit, 300)) {
    torsoArmorS.position = anchorTorso.position;
		torsoArmorS.parent = anchorTorso;
    torsoN--;
		TorsoEquip ();
		torsoParticleback.Play (true);
	}
	if (torso_clear.Raycast (Ray, out Hit, 300) || clearAllButton.Raycast (Ray, out Hit, 300)) {
			torsoArmorS.position = anchorTorso.position;
			torsoArmorS.parent = anchorTorso;
    	torsoParticleclear.Play (true);
	}
	if (torsoAdd_next.Raycast (Ray, out Hit, 300)) {
    torsoAddArmorS.position = anchorTorso.position;
		torsoAddArmorS.parent = anchorTorso;
    torsoAddN++;
			TorsoAddEquip ();
		torsoAddParticlenext.Play (true);
	}
	if (torsoAdd_back.Raycast (Ray, out Hit, 300)) {
    torsoAddArmorS.position = anchorTorso.position;
		torsoAddArmorS.parent = anchorTorso;
    torsoAddN--;
		TorsoAddEquip ();
		torsoAddParticleback.Play (true);
	}
	if (torsoAdd_clear.Raycast (Ray, out Hit, 300) || clearAllButton.Raycast (Ray, out Hit, 300)) {
			torsoAddArmorS.position = anchorTorso.position;
			torsoAddArmorS.parent = anchorTorso;
    	torsoAddParticleclear.Play (true);
	}
	if (belt_next.Raycast (Ray, out Hit, 300)) {
    beltArmorS.position = anchorBelt.position;
		beltArmorS.parent = anchorBelt;
    beltN++;
			BeltEquip ();
		beltParticlenext.Play (true);
	}
	if (belt_back.Raycast (Ray, out Hit, 300)) {
    beltArmorS.position = anchorBelt.position;
		beltArmorS.parent = anchorBelt;
    beltN--;
		BeltEquip ();
		beltParticleback.Play (true);
	}
	if (belt_clear.Raycast (Ray, out Hit, 300) || clearAllButton.Raycast (Ray, out Hit, 300)) {
			beltArmorS.position = anchorBelt.position;
			beltArmorS.parent = anchorBelt;
    	beltParticleclear.Play (true);
	}
	if (beltAdd_next.Raycast (Ray, out Hit, 300)) {
    beltAddArmorS.position = anchorBelt.position;
		beltAddArmorS.parent = anchorBelt;
    beltAddN++;
			BeltAddEquip ();
		beltAddParticlenext.Play (true);
	}
	if (beltAdd_back.Raycast (Ray, out Hit, 300)) {
    beltAddArmorS.position = anchorBelt.position;
		beltAddArmorS.parent = anchorBelt;
    beltAddN--;
		BeltAddEquip ();
		beltAddParticleback.Play (true);
	}
	if (beltAdd_clear.Raycast (Ray, out Hit, 300) || clearAllButton.Raycast (Ray, out Hit, 300)) {
			beltAddArmorS.position = anchorBelt.position;
			beltAddArmorS.parent = anchorBelt;
    	beltAddParticleclear.Play (true);
	}
	if (shoulderR_next.Raycast (Ray, out Hit, 300)) {
    shoulderRArmorS.position = anchorShoulderR.position;
		shoulderRArmorS.parent = anchorShoulderR;
    shoulderRN++;
			ShoulderREquip ();
		shoulderLParticlenext.Play (true);
	}
	if (shoulderR_back.Raycast (Ray, out Hit, 300)) {
    shoulderRArmorS.position = anchorShoulderR.position;
		shoulderRArmorS.parent = anchorShoulderR;
    shoulderRN--;
			ShoulderREquip ();
		shoulderLParticleback.Play (true);
	}
	if (shoulderR_clear.Raycast (Ray, out Hit, 300) || clearAllButton.Raycast (Ray, out Hit, 300)) {
			shoulderRArmorS.position = anchorShoulderR.position;
			shoulderRArmorS.parent = anchorShoulderR;
    	shoulderLParticleclear.Play (true);
	}
	if (shoulderL_next.Raycast (Ray, out Hit, 300)) {
    shoulderLArmorS.position = anchorShoulderL.position;
		shoulderLArmorS.parent = anchorShoulderL;
    shoulderLN++;
			ShoulderLEquip ();
		shoulderRParticlenext.Play (true);
	}
	if (shoulderL_back.Raycast (Ray, out Hit, 300)) {
    shoulderLArmorS.position = anchorShoulderL.position;
		shoulderLArmorS.parent = anchorShoulderL;
    shoulderLN--;
			ShoulderLEquip ();
		shoulderRParticleback.Play (true);
	}
	if (shoulderL_clear.Raycast (Ray, out Hit, 300) || clearAllButton.Raycast (Ray, out Hit, 300)) {
			shoulderLArmorS.position = anchorShoulderL.position;
			shoulderLArmorS.parent = anchorShoulderL;
    	shoulderRParticleclear.Play (true);
	}
	if (armR_next.Raycast (Ray, out Hit, 300)) {
    armRArmorS.position = anchorArmR.position;
		armRArmorS.parent = anchorArmR;
    armRN++;
			ArmREquip ();
		armLParticlenext.Play (true);
	}
	if (armR_back.Raycast (Ray, out Hit, 300)) {
    armRArmorS.position = anchorArmR.position;
		armRArmorS.parent = anchorArmR;
    armRN--;
			ArmREquip ();
		armLParticleback.Play (true);
	}
	if (armR_clear.Raycast (Ray, out Hit, 300) || clearAllButton.Raycast (Ray, out Hit, 300)) {
			armRArmorS.position = anchorArmR.position;
			armRArmorS.parent = anchorArmR;
    	armLParticleclear.Play (true);
	}
	if (armL_next.Raycast (Ray, out Hit, 300)) {
    armLArmorS.position = anchorArmL.position;
		armLArmorS.parent = anchorArmL;
    armLN++;
			ArmLEquip ();
		armRParticlenext.Play (true);
	}
	if (armL_back.Raycast (Ray, out Hit, 300)) {
    armLArmorS.position = anchorArmL.position;
		armLArmorS.parent = anchorArmL;
    armLN--;
			ArmLEquip ();
		armRParticleback.Play (true);
	}
	if (armL_clear.Raycast (Ray, out Hit, 300) || clearAllButton.Raycast (Ray, out Hit, 300)) {
			armLArmorS.position = anchorArmL.position;
			armLArmorS.parent = anchorArmL;
    	armRParticleclear.Play (true);
	}
	if (legR_next.Raycast (Ray, out Hit, 300)) {
    legRArmorS.position = anchorLegR.position;
		legRArmorS.parent = anchorLegR;
    legRN++;
			LegREquip ();
		legLParticlenext.Play (true);
	}
	if (legR_back.Raycast (Ray, out Hit, 300)) {
    legRArmorS.position = anchorLegR.position;
		legRArmorS.parent = anchorLegR;
    legRN--;
			LegREquip ();
		legLParticleback.Play (true);
	}
	if (legR_clear.Raycast (Ray, out Hit, 300) || clearAllButton.Raycast (Ray, out Hit, 300)) {
			legRArmorS.position = anchorLegR.position;
			legRArmorS.parent = anchorLegR;
    	legLParticleclear.Play (true);
	}

	if (legL_next.Raycast (Ray, out Hit, 300)) {
    legLArmorS.position = anchorLegL.position;
		legLArmorS.parent = anchorLegL;
    legLN++;
			LegLEquip ();
		legRParticlenext.Play (true);
	}
	if (legL_back.Raycast (Ray, out Hit, 300)) {
    legLArmorS.position = anchorLegL.position;
		legLArmorS.parent = anchorLegL;
    legLN--;
			LegLEquip ();
		legRParticleback.Play (true);
	}
	if (legL_clear.Raycast (Ray, out Hit, 300) || clearAllButton.Raycast (Ray, out Hit, 300)) {
			legLArmorS.position = anchorLegL.position;
			legLArmorS.parent = anchorLegL;
    	legRParticleclear.Play (true);
	}
	if (weaponR_next.Raycast (Ray, out Hit, 300)) {
    weaponRArmorS.position = anchorWeaponR.position;
		weaponRArmorS.parent = anchorWeaponR;
    weaponRN++;
			WeaponREquip ();
		weaponRParticlenext.Play (true);
	}
	if (weaponR_back.Raycast (Ray, out Hit, 300)) {
    weaponRArmorS.position = anchorWeaponR.position;
		weaponRArmorS.parent = anchorWeaponR;
    weaponRN--;
			WeaponREquip ();
		weaponRParticleback.Play (true);
	}
	if (weaponR_clear.Raycast (Ray, out Hit, 300) || clearAllButton.Raycast (Ray, out Hit, 300)) {
			weaponRArmorS.position = anchorWeaponR.position;
			weaponRArmorS.parent = anchorWeaponR;
    	weaponRParticleclear.Play (true);
	}
	if (weaponL_next.Raycast (Ray, out Hit, 300)) {
    weaponLArmorS.position = anchorWeaponL.position;
		weaponLArmorS.parent = anchorWeaponL;
    weaponLN++;
			WeaponLEquip ();
		weaponLParticlenext.Play (true);
	}
	if (weaponL_back.Raycast (Ray, out Hit, 300)) {
    weaponLArmorS.position = anchorWeaponL.position;
		weaponLArmorS.parent = anchorWeaponL;
    weaponLN--;
			WeaponLEquip ();
		weaponLParticleback.Play (true);
	}
	if (weaponL_clear.Raycast (Ray, out Hit, 300) || clearAllButton.Raycast (Ray, out Hit, 300)) {
			weaponLArmorS.position = anchorWeaponL.position;
			weaponLArmorS.parent = anchorWeaponL;
    	weaponLParticleclear.Play (true);
	}

//////////////////
	if (FX_next.Raycast (Ray, out Hit, 300)) {
    FXArmorS.position = anchorFX.position;
		FXArmorS.parent = anchorFX;
    FXN++;
			FXEquip ();
		FXParticlenext.Play (true);
	}
	if (FX_back.Raycast (Ray, out Hit, 300)) {
    FXArmorS.position = anchorFX.position;
		FXArmorS.parent = anchorFX;
    FXN--;
			FXEquip ();
		FXParticleback.Play (true);
	}
	if (FX_clear.Raycast (Ray, out Hit, 300) || clearAllButton.Raycast (Ray, out Hit, 300)) {
			FXArmorS.position = anchorFX.position;
			FXArmorS.parent = anchorFX;
    	FXParticleclear.Play (true);
	}

	if (colorNext.Raycast (Ray, out Hit, 300)) {
    colorNum ++;
        if (colorNum >= skullMat.Length){
				    colorNum = 0;
        }
				skeletonMesh.sharedMaterial=skullMat[colorNum];
				colorNextParticle.Play (true);
				foreach (var renderer in skeletonJaw)renderer.material = skeletonMesh.material;
	}
	if (colorBack.Raycast (Ray, out Hit, 300)) {
    colorNum --;
        if (colorNum < 0){
				    colorNum = skullMat.Length-1;
        }
				skeletonMesh.sharedMaterial=skullMat[colorNum];
				colorBackParticle.Play (true);
				foreach (var renderer in skeletonJaw)renderer.material = skeletonMesh.material;
	}
	//ANIMATIONS
	if (animNext.Raycast (Ray, out Hit, 300)) {
    animNum ++;
        if (animNum >= 20){
				    animNum = 0;
        }
        AnimeDemo();
				animNextParticle.Play (true);
	}
	if (animBack.Raycast (Ray, out Hit, 300)) {
    animNum --;
        if (animNum < 0){
				    animNum = 19;
        }
        AnimeDemo();
				animBackParticle.Play (true);
	}	if (randomButton.Raycast (Ray, out Hit, 300)) {
			animNum = 1;
				randomButtonParticle.Play (true);
			  randomButton1Particle.Play (true);

				 headArmorS.position = anchorHead.position;
				 headArmorS.parent = anchorHead;
				 jawS.position = anchorJaw.position;
				 jawS.parent = anchorJaw;
				 eyeS.position = anchorHead.position;
				 eyeS.parent = anchorHead;
				 torsoArmorS.position = anchorTorso.position;
				 torsoArmorS.parent = anchorTorso;
				 torsoAddArmorS.position = anchorTorso.position;
				 torsoAddArmorS.parent = anchorTorso;
				 beltArmorS.position = anchorBelt.position;
				 beltArmorS.parent = anchorBelt;
				 beltAddArmorS.position = anchorBelt.position;
				 beltAddArmorS.parent = anchorBelt;
				 shoulderRArmorS.position = anchorShoulderR.position;
				 shoulderRArmorS.parent = anchorShoulderR;
				 shoulderLArmorS.position = anchorShoulderL.position;
				 shoulderLArmorS.parent = anchorShoulderL;
		  	 armLArmorS.position = anchorArmL.position;
		  	 armLArmorS.parent = anchorArmL;
		  	 armRArmorS.position = anchorArmR.position;
		  	 armRArmorS.parent = anchorArmR;
				 legRArmorS.position = anchorLegR.position;
				 legRArmorS.parent = anchorLegR;
				 legLArmorS.position = anchorLegL.position;
				 legLArmorS.parent = anchorLegL;
				 weaponRArmorS.position = anchorWeaponR.position;
				 weaponRArmorS.parent = anchorWeaponR;
				 weaponLArmorS.position = anchorWeaponL.position;
				 weaponLArmorS.parent = anchorWeaponL;
				 FXArmorS.position = anchorFX.position;
				 FXArmorS.parent = anchorFX;


				headN = Random.Range(-5,headQ);
				jawN = Random.Range(-1,jawQ);
				eyeN = Random.Range(-5,eyeQ);
				torsoN = Random.Range(-5,torsoQ);
				torsoAddN = Random.Range(-5,torsoAddQ);
				beltN = Random.Range(-5,beltQ);
				beltAddN = Random.Range(-5,beltAddQ);
				shoulderRN = Random.Range(-5,shoulderRQ);
				shoulderLN = Random.Range(-5,shoulderLQ);
				armRN = Random.Range(-5,armRQ);
				armLN = Random.Range(-5,armLQ);
				legRN = Random.Range(-5,legRQ);
				legLN = Random.Range(-5,legLQ);
				weaponRN = Random.Range(-5,weaponRQ);
				weaponLN = Random.Range(-5,weaponLQ);
				FXN = Random.Range(-5,FXQ);
				colorNum = Random.Range(0,skullMat.Length);
				skeletonMesh.material = skullMat[colorNum];
				foreach (var renderer in skeletonJaw)renderer.material = skeletonMesh.material;
				if(headN>=0){
				HeadEquip();
				}else{
				headArmorS.position = anchorHead.position;
				 headArmorS.parent = anchorHead;
				}
				if(jawN>=0){
				JawEquip();
				}else{
				jawS.position = anchorJaw.position;
				 jawS.parent = anchorJaw;
				}
				if(eyeN>=0){
				EyeEquip();
				}else{
				eyeS.position = anchorHead.position;
				 eyeS.parent = anchorHead;
				}
				if(torsoN>=0){
				TorsoEquip();
				}else{
				torsoArmorS.position = anchorTorso.position;
				 torsoArmorS.parent = anchorTorso;
				}
				if(torsoAddN>=0){
				TorsoAddEquip();
				}else{
				torsoAddArmorS.position = anchorTorso.position;
				 torsoAddArmorS.parent = anchorTorso;
				}
				if(beltN>=0){
				BeltEquip();
				}else{
				beltArmorS.position = anchorBelt.position;
				 beltArmorS.parent = anchorBelt;
				}
				if(beltAddN>=0){
				BeltAddEquip();
				}else{
				beltAddArmorS.position = anchorBelt.position;
				 beltAddArmorS.parent = anchorBelt;
				}
				if(armLN>=0){
				 ArmLEquip();
				}else{
		  	 armLArmorS.position = anchorArmL.position;
		  	 armLArmorS.parent = anchorArmL;
				}
				if(armRN>=0){
				 ArmREquip();
				}else{
		  	 armRArmorS.position = anchorArmR.position;
		  	 armRArmorS.parent = anchorArmR;
				}
		  	if(legRN>=0){
				LegREquip();
				}else{
				 legRArmorS.position = anchorLegR.position;
				 legRArmorS.parent = anchorLegR;
				}
				if(legLN>=0){
				LegLEquip();
				}else{
				 legLArmorS.position = anchorLegL.position;
				 legLArmorS.parent = anchorLegL;
				}
				if(shoulderRN>=0){
				ShoulderREquip();
				}else{
				 shoulderRArmorS.position = anchorShoulderR.position;
				 shoulderRArmorS.parent = anchorShoulderR;
				}
				if(shoulderLN>=0){
				ShoulderLEquip();
				}else{
				 shoulderLArmorS.position = anchorShoulderL.position;
				 shoulderLArmorS.parent = anchorShoulderL;
				}
				if(weaponLN>=0){
				WeaponLEquip();
				}else{
				 weaponLArmorS.position = anchorWeaponL.position;
				 weaponLArmorS.parent = anchorWeaponL;
				}
				if(weaponRN>=0){
				WeaponREquip();
				}else{
				 weaponRArmorS.position = anchorWeaponR.position;
				 weaponRArmorS.parent = anchorWeaponR;
				}
				if(FXN>=0){
				 FXEquip();
				}else{
				 FXArmorS.position = anchorFX.position;
				 FXArmorS.parent = anchorFX;
				}
				AnimAppear();
		}
		}
		}

	public virtual void  HeadEquip (){
		if (headN <= 0) {
        headN = headQ-1;
    }
		if (headN >= headQ) {
        headN = 1;
    }
if( headN >= 0 && headN <= headQ-1 ){
  headArmorS = headArmor[headN];
  headArmor[headN].position = headAnchor.position;
  headArmor[headN].rotation = headAnchor.rotation;
  headArmor[headN].parent = headAnchor;
    }
  }
    public virtual void  JawEquip (){
  if (jawN <= 0) {
        jawN = jawQ-1;
    }
		if (jawN >= jawQ) {
        jawN = 1;
    }
if( jawN >= 0 && jawN <= jawQ-1 ){
  jawS = jaw[jawN];
  jaw[jawN].position = jawAnchor.position;
  jaw[jawN].rotation = jawAnchor.rotation;
  jaw[jawN].parent = jawAnchor;
    }
  }
public virtual void  EyeEquip (){
if (eyeN <= 0) {
        eyeN = eyeQ-1;
    }
		if (eyeN >= eyeQ) {
        eyeN = 1;
    }
if( eyeN >= 0 && eyeN <= eyeQ-1 ){
  eyeS = eye[eyeN];
  eye[eyeN].position = headAnchor.position;
  eye[eyeN].rotation = headAnchor.rotation;
  eye[eyeN].parent = headAnchor;
    }
  }
	public virtual void  TorsoEquip (){
	if (torsoN <= 0) {
        torsoN = torsoQ-1;
    }
		if (torsoN >= torsoQ) {
        torsoN = 1;
    }
if(torsoN >= 0 && torsoN <= torsoQ-1){
  torsoArmorS = torsoArmor[torsoN];
 torsoArmor[torsoN].position = torsoAnchor.position;
  torsoArmor[torsoN].rotation = torsoAnchor.rotation;
  torsoArmor[torsoN].parent = torsoAnchor;
}
}
  public virtual void  TorsoAddEquip (){
if (torsoAddN <= 0) {
        torsoAddN = torsoAddQ-1;
    }
		if (torsoAddN >= torsoAddQ) {
        torsoAddN = 1;
    }
if( torsoAddN >= 0 && torsoAddN <= torsoAddQ-1){
  torsoAddArmorS = torsoAddArmor[torsoAddN];
  torsoAddArmor[torsoAddN].position = torsoAnchor.position;
  torsoAddArmor[torsoAddN].rotation = torsoAnchor.rotation;
  torsoAddArmor[torsoAddN].parent = torsoAnchor;
}
}
	
  public virtual void  BeltEquip (){
if (beltN <= 0) {
        beltN = beltQ-1;
    }
		if (beltN >= beltQ) {
        beltN = 1;
    }
if(beltN >= 0 && beltN <= beltQ-1){
  beltArmorS = beltArmor[beltN];
  beltArmor[beltN].position = beltAnchor.position;
  beltArmor[beltN].rotation = beltAnchor.rotation;
  beltArmor[beltN].parent = beltAnchor;
}
}
  public virtual void  BeltAddEquip (){
if (beltAddN <= 0) {
        beltAddN = beltAddQ-1;
    }
		if (beltAddN >= beltAddQ) {
        beltAddN = 1;
    }
if(beltAddN >= 0 && beltAddN <= beltAddQ-1){
  beltAddArmorS = beltAddArmor[beltAddN];
  beltAddArmor[beltAddN].position = beltAnchor.position;
  beltAddArmor[beltAddN].rotation = beltAnchor.rotation;
  beltAddArmor[beltAddN].parent = beltAnchor;
}
}
  public virtual void  ShoulderREquip (){
	if (shoulderRN <= 0) {
        shoulderRN = shoulderRQ -1;
    }
	if (shoulderRN >= shoulderRQ) {
        shoulderRN = 1;
    }
if(shoulderRN >= 0 && shoulderRN <= shoulderRQ-1 ){
  shoulderRArmorS = shoulderRArmor[shoulderRN];
  shoulderRArmor[shoulderRN].position = shoulderRAnchor.position;
  shoulderRArmor[shoulderRN].rotation = shoulderRAnchor.rotation;
  shoulderRArmor[shoulderRN].parent = shoulderRAnchor;
}
}
  public virtual void  ShoulderLEquip (){
	if (shoulderLN <= 0) {
        shoulderLN = shoulderLQ - 1;
    }
	if (shoulderLN >= shoulderLQ) {
        shoulderLN = 1;
    }
if(shoulderLN >= 0 && shoulderLN <= shoulderLQ-1 ){
  shoulderLArmorS = shoulderLArmor[shoulderLN];
  shoulderLArmor[shoulderLN].position = shoulderLAnchor.position;
  shoulderLArmor[shoulderLN].rotation = shoulderLAnchor.rotation;
  shoulderLArmor[shoulderLN].parent = shoulderLAnchor;
}
}
	public virtual void  ArmREquip (){
	if (armRN <= 0) {
        armRN = armRQ - 1;
    }
		if (armRN >= armRQ) {
        armRN = 1;
    }
if(armRN >= 0 && armRN <= armRQ-1 ){
  armRArmorS = armRArmor[armRN];
  armRArmor[armRN].position = armRAnchor.position;
  armRArmor[armRN].rotation = armRAnchor.rotation;
  armRArmor[armRN].parent = armRAnchor;
}
}
  public virtual void  ArmLEquip (){
	if (armLN <= 0) {
        armLN = armLQ -1;
    }
		if (armLN >= armLQ) {
        armLN = 1;
    }
if(armLN >= 0 && armLN <= armLQ-1 ){
  armLArmorS = armLArmor[armLN];
  armLArmor[armLN].position = armLAnchor.position;
  armLArmor[armLN].rotation = armLAnchor.rotation;
  armLArmor[armLN].parent = armLAnchor;
}
}
  public virtual void  LegREquip (){
	if (legRN <= 0) {
        legRN = legRQ - 1;
    }
	if (legRN >= legRQ) {
        legRN = 1;
    }
if(legRN >= 0 && legRN <= legRQ-1){
  legRArmorS = legRArmor[legRN];
 legRArmor[legRN].position = legRAnchor.position;
  legRArmor[legRN].rotation = legRAnchor.rotation;
  legRArmor[legRN].parent = legRAnchor;
}
}
  public virtual void  LegLEquip (){
	if (legLN <= 0) {
        legLN = legLQ-1;
    }
	if (legLN >= legLQ) {
        legLN = 1;
    }
if(legLN >= 0 && legLN <= legLQ-1){
  legLArmorS = legLArmor[legLN];
 legLArmor[legLN].position = legLAnchor.position;
  legLArmor[legLN].rotation = legLAnchor.rotation;
  legLArmor[legLN].parent = legLAnchor;
}
}
 public virtual void  WeaponREquip (){
	if (weaponRN <= 0) {
        weaponRN = weaponRQ - 1;
    }
		if (weaponRN >= weaponRQ) {
        weaponRN = 1;
    }
if(weaponRN >= 0 && weaponRN <= weaponRQ-1 ){
  weaponRArmorS = weaponRArmor[weaponRN];
  weaponRArmor[weaponRN].position = weaponRAnchor.position;
  weaponRArmor[weaponRN].rotation = weaponRAnchor.rotation;
  weaponRArmor[weaponRN].parent = weaponRAnchor;
}
}
  public virtual void  WeaponLEquip (){
	if (weaponLN <= 0) {
        weaponLN = weaponLQ -1;
    }
		if (weaponLN >= weaponLQ) {
        weaponLN = 1;
    }
if(weaponLN >= 0 && weaponLN <= weaponLQ-1 ){
  weaponLArmorS = weaponLArmor[weaponLN];
  weaponLArmor[weaponLN].position = weaponLAnchor.position;
  weaponLArmor[weaponLN].rotation = weaponLAnchor.rotation;
  weaponLArmor[weaponLN].parent = weaponLAnchor;
}
}
  public virtual void  FXEquip (){
if (FXN <= 0) {
        FXN = FXQ-1;
    }
		if (FXN >= FXQ) {
        FXN = 1;
    }
if( FXN >= 0 && FXN <= FXQ-1 ){
  FXArmorS = FXArmor[FXN];
  FXArmor[FXN].position = FXAnchor.position;
  FXArmor[FXN].rotation = FXAnchor.rotation;
  FXArmor[FXN].parent = FXAnchor;
    }
  }


  public virtual void  AnimeDemo (){
  if (animNum == 0){
  anim.SetTrigger ("Walk");
  }
  if (animNum == 1){
  anim.SetTrigger ("Idle1");
  }
  if (animNum == 2){
  anim.SetTrigger ("Idle2");
  }
    if (animNum == 8){
  anim.SetTrigger ("Idle3");
  }
  if (animNum == 9){
  anim.SetTrigger ("Idle4");
  }
  if (animNum == 5){
  anim.SetTrigger ("Hit1");
  }
  if (animNum == 6){
  anim.SetTrigger ("Fall1");
  }
  if (animNum == 7){
  anim.SetTrigger ("Up1");
  }
  if (animNum == 3){
  anim.SetTrigger ("Attack1h1");
  }
  if (animNum == 4){
  anim.SetTrigger ("Attack1h2");
  }
  if (animNum == 10){
  anim.SetTrigger ("Attack2h1");
  }
  if (animNum == 11){
  anim.SetTrigger ("Attack2h2");
  }
  if (animNum == 12){
  anim.SetTrigger ("Attack2h3");
  }
  if (animNum == 13){
  anim.SetTrigger ("AttackSpell1");
  }
  if (animNum == 14){
  anim.SetTrigger ("ArcFire1");
  }
  if (animNum == 15){
  anim.SetTrigger ("Appear1");
  }
  if (animNum == 16){
  anim.SetTrigger ("Appear2");
  }
  if (animNum == 17){
  anim.SetTrigger ("Walk2H");
  }
  if (animNum == 18){
  anim.SetTrigger ("Run");
  }
    if (animNum == 19){
  anim.SetTrigger ("Laught1");
  }

  }
  public virtual void  AnimAppear (){
		int appearNum = Random.Range (-1, 4);
				if(appearNum== -1){
						FXappear.Play (true);
				anim.SetTrigger ("Appear1");
		}
				if(appearNum== 1){
						FXappear.Play (true);
				anim.SetTrigger ("Appear1");
		}
						if(appearNum== 0){
						FXappear2.Play (true);
				anim.SetTrigger ("Appear2");
		}
				if(appearNum== 2){
						FXappear2.Play (true);
				anim.SetTrigger ("Appear2");
		}
				if(appearNum== 3){
						FXappear.Play (true);
				anim.SetTrigger ("Appear1");
		}
				if(appearNum== 4){
						FXappear.Play (true);
				anim.SetTrigger ("Appear2");
		}
	}
  public virtual void  MakePrefab (){ 
#if UNITY_EDITOR
  string path;
  do {
    SavedPrefabNum++;
    path = "Assets/SavedPrefabs/Skeleton" + SavedPrefabNum + ".prefab";
  } while (System.IO.File.Exists (path));
  UnityEditor.PrefabUtility.SaveAsPrefabAsset (skeleton, path);
#endif
  }
public virtual void  Main (){
}
}
